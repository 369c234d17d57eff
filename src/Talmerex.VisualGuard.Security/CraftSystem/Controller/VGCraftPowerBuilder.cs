
namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
	/// <summary>
	/// Controller class for the VGCraftPowerBuilder.
	/// 
	/// This class is the VisualGuard Power Builder's extension controller.
	/// </summary>
	internal partial class VGCraftPowerBuilder
	{
		#region Class constants.			
		/// <summary>
		/// This character is used when marshalling strings for PBDW component,
		/// according to PowerBuilder conventions.
		/// </summary>
		private const char PBDWSeparator = (char)(11);
		#endregion

		#region Fields		
		/// <summary>
		/// Set once by the constructor and never reassigned here; no null check is made, so a null
		/// controller is stored as given and surfaces later through Controller.
		/// </summary>
		private VGCraftController _controller = null;
		#endregion

		#region Constructors		
		/// <summary>
		/// Create a controller object with the specified VGCraftController.
		/// </summary>
		internal VGCraftPowerBuilder(VGCraftController controller)
		{
			// The instance shares this controller rather than owning a copy, so its services
			// follow the controller's state.
			_controller = controller;		
		}
		#endregion

		#region Properties		
		/// <summary>
		/// Gets the VGCraftController which the VGCraftPowerBuilder gets its services from.
		/// </summary>
		internal VGCraftController Controller
		{
			get
			{
				return _controller;
			}		
		}
		#endregion		
	}
}
