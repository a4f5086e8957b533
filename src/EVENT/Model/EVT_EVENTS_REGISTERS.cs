/*
 * Holds event registration data: one class carries a registrant's code, name, phone, email and
 * address tied to an event code, and a companion class carries lookup criteria by ID, event code
 * or registrant code plus operator, match type and ordering strings.
 */
namespace EVENT.Model
{
    public class EVT_EVENTS_REGISTERS
    {
        public decimal ID { get; set; }
        public string EVENT_CODE { get; set; }
        public string REGISTER_CODE { get; set; }
        public string REGISTER_NAME { get; set; }
        public string REGISTER_PHONE { get; set; }
        public string REGISTER_EMAIL { get; set; }
        public string REGISTER_ADDRESS { get; set; }
        public override string ToString()
        {
            return "EVT_EVENTS_REGISTERS";
        }
    }

    public class EVT_EVENTS_REGISTERSSEARCHCONDITION
    {
        /// <summary>
        /// ID starts at -1, while every string member, OPERATOR included, starts null.
        /// </summary>
        public EVT_EVENTS_REGISTERSSEARCHCONDITION()
        {
            ID = -1;
        }
        public decimal ID { get; set; }
        public string EVENT_CODE { get; set; }
        public string REGISTER_CODE { get; set; }
        public string OPERATOR { get; set; }
        public string SEARCH_TYPE { get; set; } 
        public string ORDER_BY { get; set; }
        public string ORDER_TYPE { get; set; }
    }

}
