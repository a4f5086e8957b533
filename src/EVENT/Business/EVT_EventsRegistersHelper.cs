using EVENT.Model;
using TN.ComLib;
namespace EVENT.Business
{
    /// <summary>
    /// EVT_EventsRegisters to handle entity, 
    /// any  business transactions required for EVT_EventsRegisters
    /// can be added in this class.
    /// </summary>
    public class EVT_EventsRegistersHelper : CommonHelper<EVT_EVENTS_REGISTERS>
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public EVT_EventsRegistersHelper()
        {
        }
    }


}
