using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.WorkFlow.Nodes;
using Xunit;

namespace Talmerex.VisualGuard.Security.Tests;

/// <summary>
/// The workflow nodes the workflow server runs, on a file repository: a stored process
/// read back, an activation link.
/// </summary>
public class WorkFlowServerTests
{
    [Fact]
    public void A_set_variable_node_read_back_from_the_repository_sets_the_value_it_was_saved_with()
    {
        using FileRepository repository = FileRepository.Create();
        var process = new VGWorkFlowProcessInformation("Greetings");
        process.RootSequence.Add(new VGWorkFlowNodeSetVariable { Name = "SetGreeting", VariableName = "Greeting", Value = "Hello" });
        repository.InTransaction(c => c.CreateWorkFlowProcess(process));
        VGWorkFlowProcessInformation stored = null!;
        repository.InTransaction(c => stored = c.GetWorkFlowProcess(process.Id));

        using VGSecurityRuntime runtime = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        using var context = new VGWorkFlowContext(runtime, null, stored.RootSequence.Id);
        stored.RootSequence.Nodes[0].Execute(context, new VGWorkFlowTransition());

        Assert.Equal("Hello", context.Variables["Greeting"].Value);
    }

    [Fact]
    public void An_activation_link_to_a_page_with_a_fragment_carries_its_parameter_in_the_query_before_the_fragment()
    {
        using FileRepository repository = FileRepository.Create();
        using VGSecurityRuntime runtime = repository.Open(VGApplicationInformation.VisualGuardConsoleId);
        using var context = new VGWorkFlowContext(runtime, null, Guid.NewGuid());
        var node = new VGWorkFlowNodeGenerateActivationUrl { Name = "ActivationLink", Url = "https://example.com/activate#form", Parameter = "Activate:42", VariableName = "Link" };

        node.Execute(context, new VGWorkFlowTransition());

        Uri link = new Uri((string)context.Variables["Link"].Value);
        Assert.StartsWith("?param=", link.Query);
        Assert.Equal("#form", link.Fragment);
    }
}
