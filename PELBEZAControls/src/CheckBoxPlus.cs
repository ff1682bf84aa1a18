/*
 * Extends the standard check box with a command name and a command argument, both kept in view
 * state so they survive postbacks. The control itself never reads them, so any handler that needs
 * them must read them from the control.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace PELBEZA.Controls
{ 
    [ToolboxData("<{0}:CheckBoxPlus runat=server></{0}:CheckBoxPlus>")]
    public class CheckBoxPlus : CheckBox
    {
        [DefaultValue("")]
        public string CommandArgument 
        {
            get 
            {
                string s = (string)ViewState["CommandArgument"];
                // A value that was never set reads back as an empty string, not null, which
                // matches the DefaultValue attribute.
                return ((s == null) ? String.Empty : s);
            }
           
            set
            {
                ViewState["CommandArgument"] = value;
            }
        }

        [DefaultValue("")]
        public string CommandName
        {
            get 
            {
                string s = (string)ViewState["CommandName"];
                return ((s == null) ? String.Empty : s);
            }
            
            set
            {
                ViewState["CommandName"] = value;
            }
        }
    }
}
