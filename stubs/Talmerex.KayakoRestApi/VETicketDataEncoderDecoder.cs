// Stand-in for the vendor's help-desk client (Talmerex.KayakoRestApi, not shipped): prepares ticket text for the
// help desk. The stand-in help desk takes the text as it is.
namespace Talmerex.KayakoRestApi.Utilities
{
    public static class VETicketDataEncoderDecoder
    {
        public static string Encode(string text)
        {
            return text ?? string.Empty;
        }
    }
}
