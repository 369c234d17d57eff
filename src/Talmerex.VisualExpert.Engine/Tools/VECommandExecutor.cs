using Talmerex.VisualExpert.Common.Tools;
using System;
using System.Diagnostics;
using System.Text;

namespace Talmerex.VisualExpert.Engine.Tools
{
    public class VECommandExecutor
    {
        public string Commands { get; }
        public string WorkingDirectory { get; }
        public VECommandExecutor(string commands, string workingDirectory)
        {
            Commands = commands;
            WorkingDirectory = workingDirectory;
        }


		public void Execute(bool showWindow, out string output, out string error)
		{
			output = error = string.Empty;
			// Creation of the output and error string builders
			StringBuilder outputBuilder = new StringBuilder();
			StringBuilder errorBuilder = new StringBuilder();
			try
			{

				// Seperate multiple commands from the variable at the seperat ion marker.
				var commands = Commands.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
				foreach (var command in commands)
				{
					// creation the process start information

					ProcessStartInfo processStartInfo = new ProcessStartInfo
					{
						FileName = "cmd.exe",
						Arguments = "/C \"" + command + "\"",
						RedirectStandardOutput = true,
						RedirectStandardError = true,
						UseShellExecute = false,
						CreateNoWindow = !showWindow,
						WorkingDirectory = this.WorkingDirectory
					};

					// Creation of the process
					using (Process process = new Process { StartInfo = processStartInfo })
					{
						// Setting of process to enable rsing event

						process.EnableRaisingEvents = true;

						//Event handler on output datta received event
						process.OutputDataReceived += (sender, e) =>
						{
							try
							{
								if (e.Data != null)
								{
									// adding the command output to th output variable
									outputBuilder.AppendLine(e.Data);
								}
							}
							catch (Exception)
							{
							}
						};


						//Event handler on error datta received event
						process.ErrorDataReceived += (sender, e) =>
						{
							try
							{
								if (e.Data != null)
								{
									// adding the command output to th output variable
									errorBuilder.AppendLine(e.Data);
								}
							}
							catch (Exception)
							{
							}
						};

						// Start the process
						process.Start();

						// Start reading the output and error from the process
						process.BeginOutputReadLine();
						process.BeginErrorReadLine();

						//waitting command end
						process.WaitForExit();
					}
				}

				//putting the stringBuilder var to the out var
				output = outputBuilder.ToString();
				error = errorBuilder.ToString();
			}
			catch (Exception e)
			{
				VETraceHelper.WriteException(e);
				errorBuilder.AppendLine(e.Message);
				output = outputBuilder.ToString();
				error = errorBuilder.ToString();
			}
		}
    }

}
