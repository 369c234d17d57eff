// Stand-in for the licence-registration service: `dotnet Talmerex.PACS.Service.dll --urls http://127.0.0.1:5099`.
using Microsoft.AspNetCore.Builder;
using Talmerex.PACS.Service;

WebApplication app = WebApplication.CreateBuilder(args).Build();
app.MapPACSService();
app.Run();
