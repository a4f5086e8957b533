/*
 * Models an event record and a search-criteria class for events. The record keeps its first group
 * of members in private fields set to 0 or empty strings by the constructor. The auto-properties
 * that follow, such as address, province, district, contact and fee data, start at the language
 * defaults of null or 0. The criteria class has no backing fields: its constructor sets the ID,
 * publish, province and district filters to -1 and the operator and match type to spaced defaults,
 * and it adds string members for start and end time bounds.
 */
namespace EVT.Model
{
    public class EVT_EVENTS
    {
        private int m_nID;
        private string m_strLOCATION;
        private string m_strSUBJECT;
        private string m_strDESCRIPTION;
        /// <summary>
        /// Start and end times are held as strings, so no date parsing or range check happens here.
        /// </summary>
        private string m_strSTART_TIME;
        private string m_strEND_TIME;
        private int m_nPUBLISH;
        private int m_nSTATUS;
        private string m_strCOMPONENT_JOINED;
        private string m_strPEOPLE_CONTROL;
        private string m_strCOLOR_DISPLAY;

        public EVT_EVENTS()
        {
            m_nID = 0;
            m_strLOCATION = "";
            m_strSUBJECT = "";
            m_strDESCRIPTION = "";
            m_strSTART_TIME = "";
            m_strEND_TIME = "";
            m_nPUBLISH = 0;
            m_nSTATUS = 0;
            m_strCOMPONENT_JOINED = "";
            m_strPEOPLE_CONTROL = "";
            m_strCOLOR_DISPLAY = "";
        }

        public int ID
        {
            get { return m_nID; }
            set { m_nID = value; }
        }

        public string LOCATION
        {
            get { return m_strLOCATION; }
            set { m_strLOCATION = value; }
        }

        public string SUBJECT
        {
            get { return m_strSUBJECT; }
            set { m_strSUBJECT = value; }
        }

        public string DESCRIPTION
        {
            get { return m_strDESCRIPTION; }
            set { m_strDESCRIPTION = value; }
        }

        public string START_TIME
        {
            get { return m_strSTART_TIME; }
            set { m_strSTART_TIME = value; }
        }

        public string END_TIME
        {
            get { return m_strEND_TIME; }
            set { m_strEND_TIME = value; }
        }

        /// <summary>
        /// PUBLISH is an int rather than a bool, so any integer value is accepted.
        /// </summary>
        public int PUBLISH
        {
            get { return m_nPUBLISH; }
            set { m_nPUBLISH = value; }
        }

        public int STATUS
        {
            get { return m_nSTATUS; }
            set { m_nSTATUS = value; }
        }

        public string COMPONENT_JOINED
        {
            get { return m_strCOMPONENT_JOINED; }
            set { m_strCOMPONENT_JOINED = value; }
        }
        public string PEOPLE_CONTROL
        {
            get { return m_strPEOPLE_CONTROL; }
            set { m_strPEOPLE_CONTROL = value; }
        }
        public string COLOR_DISPLAY
        {
            get { return m_strCOLOR_DISPLAY; }
            set { m_strCOLOR_DISPLAY = value; }
        }

        /// <summary>
        /// These auto-properties have no initializer: strings stay null and numbers stay 0 until
        /// set, unlike the fields above that start as empty strings.
        /// </summary>
        public string IMAGES { get; set; }
        public string ADDRESS { get; set; }
        public int PROVINCE_ID { get; set; }
        public string PROVINCE_NAME { get; set; }
        public int DISTRICT_ID { get; set; }
        public string DISTRICT_NAME { get; set; }
        public string EXTERNAL_LINK { get; set; }
        public string EVENT_CODE { get; set; }
        public string EVENT_TYPE { get; set; }
        public string EVENT_TYPE_NAME { get; set; }
        public string LANGUAGE { get; set; }
        public string CONTACT_PERSON_NAME { get; set; }
        public string CONTACT_PERSON_ADDRESS { get; set; }
        public string CONTACT_PERSON_PHONE { get; set; }
        public string CONTACT_PERSON_EMAIL { get; set; }
        public int MAX_NUMBER_PARTICIPANT{ get; set; }
        public int NUMBER_REGISTER { get; set; }
        /// <summary>
        /// Decimal keeps the fee as an exact base-10 value rather than binary floating point.
        /// </summary>
        public decimal PARTICIPATION_FEE { get; set; }

        /// <summary>
        /// Returns the fixed class name, not any field values.
        /// </summary>
        public override string ToString()
        {
            return "EVT_EVENTS";
        }
    }

    public class EVT_EVENTSEACHCONDITION
    {
        /// <summary>
        /// Int filters start at -1 where the record class uses 0; strings not set here, including
        /// ORDER_BY and the time bounds, stay null.
        /// </summary>
        public EVT_EVENTSEACHCONDITION()
        {
            ID = -1;
            PUBLISH = -1;
            // Unlike the color criteria, these are plain auto-properties, so a value assigned
            // later is stored as given, without the space padding.
            OPERATOR = " AND ";
            SEARCH_TYPE = " = ";
            PROVINCE_ID = -1;
            DISTRICT_ID = -1;
        }
        public int ID { get; set; }
        public string LOCATION { get; set; }
        public string SUBJECT { get; set; }
        public string START_TIME { get; set; }
        public string END_TIME { get; set; }
        public int PUBLISH { get; set; }
        public string OPERATOR { get; set; }
        public string SEARCH_TYPE { get; set; }
        public string ORDER_BY { get; set; }
        public string ORDER_TYPE { get; set; }

        /// <summary>
        /// Bounds for time ranges, stored as strings with no format check; the FR0 and TO0 pair
        /// sits beside the MORE_EQUAL and LESS_EQUAL members.
        /// </summary>
        public string START_TIME_MORE_EQUAL { get; set; }
        public string END_TIME_LESS_EQUAL { get; set; }
        public string START_TIME_FR0 { get; set; }

        public string START_TIME_TO0 { get; set; }
        public string START_TIME_LESS_EQUAL { get; set; }

        public int PROVINCE_ID { get; set; }
        public int DISTRICT_ID { get; set; }
        public string LANGUAGE { get; set; }
        public string EVENT_CODE { get; set; }
        public string EVENT_TYPE { get; set; }     

        public override string ToString()
        {
            return "EVT_EVENTSEACHCONDITION";
        }
    }
}
