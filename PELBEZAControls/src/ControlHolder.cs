/*
 * A placeholder that carries six extra string values: five numbered parameters and a source value.
 * They live in plain fields, not in view state. They therefore last only for the current request
 * and come back on a postback only if something sets them again, such as attributes in the page
 * markup.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel.Design;

namespace PELBEZA.Controls
{ 
    [ToolboxData("<{0}:ControlHolder runat=server></{0}:ControlHolder>")]
    public class ControlHolder : PlaceHolder
    {
        /// <summary>
        /// Unset values stay null, unlike the view-state string properties elsewhere in these
        /// controls, which return an empty string.
        /// </summary>
        private string _Parms1;
        
        public string Parms1 
        {
            get { return _Parms1;}
            set { _Parms1 = value;}
        }

        private string _Parms2;
        
        public string Parms2 
        {
            get { return _Parms2;}
            set { _Parms2 = value;}
        }

        private string _Parms3;
        
        public string Parms3 
        {
            get { return _Parms3;}
            set { _Parms3 = value;}
        }

        private string _Parms4;
        
        public string Parms4 
        {
            get { return _Parms4;}
            set { _Parms4 = value;}
        }

        private string _Parms5;
        
        public string Parms5 
        {
            get { return _Parms5;}
            set { _Parms5 = value;}
        }

        private string _Src;
        
        public string Src 
        {
            get { return _Src;}
            set { _Src = value;}
        }
    }
}
