using EVENT.Model;
using TN.ComLib;
using TN.ComLib.Exceptions;
using TN.ComLib.BusinessTransactions;
using TN.ComLib.Validations;
using TN.ComLib.Entities;
using TN.ComLib.Factory;
using TN.ComLib.Utils;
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
