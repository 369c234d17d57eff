namespace Talmerex.VisualGuard.Security.CraftSystem
{
	/// <summary>
	/// Represents a provider for a connection to the server.
	/// </summary>
	interface VGICraftConnectionClientProvider
	{
		/// <summary>
		/// Gets the craft connection.
		/// </summary>
		/// <returns>The connection based on the current runtime.</returns>
		VGICraftConnection GetCraftConnection();
	}
}
