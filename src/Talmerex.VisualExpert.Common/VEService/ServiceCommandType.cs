/*
 * Service commands from 0x80 (128) to 0x83; StatusRefresh is 0x3E8, decimal 1000.
 */
namespace Talmerex.VisualExpert.Common.VEService;

public enum ServiceCommandType
{
    GetAnalysisStatus = 0x80, //128
    StartService = 0x81,
    StopService = 0x82,
    CancelCurrentAnalysis = 0x83,
	StatusRefresh = 0x3E8
}
