/*
 * Defines a shared string constant for code in this namespace.
 */
namespace EVT.Business
{
    public class Constants
    {
        public const string STORED_PROC_GETLIST = "proGetList";
    }
}
