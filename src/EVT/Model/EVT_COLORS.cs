/*
 * Models a color record, with an integer ID, published and status values alongside a code and a
 * name, and a matching search-criteria class with the same fields plus operator, match type and
 * ordering strings. Both are plain property holders over private fields with no validation. The
 * criteria class starts its integers at -1 and its strings empty, while the record starts integers
 * at 0. The operator and match type setters give each value exactly one leading and one trailing
 * space.
 */
namespace EVT.Model
{
    public class EVT_COLORS
    {
        private int m_nID;
        private string m_strCOLOR_CODE;
        private string m_strCOLOR_NAME;
        private int m_nPUBLISHED;
        private int m_nSTATUS;

        public EVT_COLORS()
        {
            m_nID = 0;
            m_strCOLOR_CODE = "";
            m_strCOLOR_NAME = "";
            m_nPUBLISHED = 0;
            m_nSTATUS = 0;
        }

        public int ID
        {
            get  { return m_nID; } 
            set { m_nID = value; }
        }

        public string COLOR_CODE
        {
            get  { return m_strCOLOR_CODE; } 
            set { m_strCOLOR_CODE = value; }
        }

        public string COLOR_NAME
        {
            get { return m_strCOLOR_NAME; }
            set { m_strCOLOR_NAME = value; }
        }

        public int PUBLISHED
        {
            get  { return m_nPUBLISHED; } 
            set { m_nPUBLISHED = value; }
        }

        public int STATUS
        {
            get  { return m_nSTATUS; } 
            set { m_nSTATUS = value; }
        }
        /// <summary>
        /// Returns the fixed class name, not any field values.
        /// </summary>
        public override string ToString()
        {
            return "EVT_COLORS";
        }

    }

    public class EVT_COLORSEACHCONDITION
    {
        private int m_nID;
        private string m_strCOLOR_CODE;
        private string m_strCOLOR_NAME;
        private int m_nPUBLISHED;
        private int m_nSTATUS;
        private string m_strOperator;
        private string m_strSearchType;
        private string m_strOrderBy;
        private string m_strOrderType;

        /// <summary>
        /// Integer members start at -1 where the record class starts at 0, and the operator and
        /// match type defaults already carry the surrounding spaces their setters would add.
        /// </summary>
        public EVT_COLORSEACHCONDITION()
        {
            m_nID = -1;
            m_strCOLOR_CODE = "";
            m_strCOLOR_NAME = "";
            m_nPUBLISHED = -1;
            m_nSTATUS = -1;
            m_strOperator = " AND ";
            m_strSearchType = " = ";
            m_strOrderBy = "";
            m_strOrderType = "";
        }

        public int ID
        {
            get { return m_nID; }
            set { m_nID = value; }
        }

        public string COLOR_CODE
        {
            get { return m_strCOLOR_CODE; }
            set { m_strCOLOR_CODE = value; }
        }

        public string COLOR_NAME
        {
            get { return m_strCOLOR_NAME; }
            set { m_strCOLOR_NAME = value; }
        }

        public int PUBLISHED
        {
            get  { return m_nPUBLISHED; }
            set { m_nPUBLISHED = value; }
        }

        public int STATUS
        {
            get  { return m_nSTATUS; } 
            set { m_nSTATUS = value; }
        }

        public string OPERATOR
        {
            get { return m_strOperator; }
            // Strips only leading and trailing spaces, then wraps the value in single spaces: "OR"
            // and "  OR " both become " OR ". Tabs or newlines are kept, and a null value throws
            // NullReferenceException from Trim.
            set { m_strOperator =" " + value.Trim(' ')+ " "; }
        }

        public string SEARCH_TYPE
        {
            get { return m_strSearchType; }
            // Same padding as OPERATOR, so "LIKE" is stored as " LIKE ".
            set { m_strSearchType =" " + value.Trim(' ')+ " "; }
        }

        public string ORDER_BY
        {
            get { return m_strOrderBy; }
            set { m_strOrderBy = value; }
        }

        public string ORDER_TYPE
        {
            get { return m_strOrderType; }
            set { m_strOrderType = value; }
        }

        public override string ToString()
        {
            return "EVT_COLORSEACHCONDITION";
        }
    }
}
