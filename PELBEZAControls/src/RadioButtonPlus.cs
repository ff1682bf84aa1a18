using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Specialized;
using System.Globalization;

namespace PELBEZA.Controls
{    
    /// <summary>
    /// Radio button that renders its own input element, tracks checked state from posted data and,
    /// on postback, bubbles a command event to its container instead of raising one on the page.
    /// </summary>
    [
        ToolboxData("<{0}:RadioButtonPlus runat=server></{0}:RadioButtonPlus>"),
    ]    
    
    public class RadioButtonPlus : CheckBox, IPostBackDataHandler, IPostBackEventHandler 
    {
        public virtual string GroupName
        {
            get 
            {
                string s = (string)ViewState["GroupName"];
                return ((s == null) ? String.Empty : s);
            }
           
            set
            {
                ViewState["GroupName"] = value;
            }
        }
        
        /// <summary>
        /// Used as the HTML name, which is how the browser groups buttons; buttons sharing a
        /// GroupName become mutually exclusive across naming containers.
        /// </summary>
        private string UniqueGroupName
        {
            get { return GroupName;}
        }
        
        /// <summary>
        /// The UniqueID is posted as the value, so LoadPostData can tell which button in the group
        /// was chosen.
        /// </summary>
        private string ValueAttribute
        {
            get { return UniqueID;}
        }
        
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // An unchecked button posts nothing of its own, so it must register to have
            // LoadPostData called; that is the only way it learns it was chosen.
            if ((Page != null) && (!Checked) && Enabled)
                Page.RegisterRequiresPostBack(this);

            // With no group name the button forms a group of one, named after its own UniqueID.
            if (GroupName.Length == 0)
                GroupName = UniqueID;
        }
        
        protected override void Render(HtmlTextWriter writer)
        {
            RenderInputTag(writer, ClientID, Attributes["onclick"]);
        }
        
        private void RenderInputTag(HtmlTextWriter writer, string clientID, string onClick)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, clientID);

            writer.AddAttribute(HtmlTextWriterAttribute.Type, "radio");
            
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueGroupName);
                
            writer.AddAttribute(HtmlTextWriterAttribute.Value, ValueAttribute);
                
            if (Checked)
                writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");

            if (!Enabled)
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            
            // Any existing onclick script runs first, and the postback call is appended after it.
            if (AutoPostBack)
            {
                if (onClick != null)
                    onClick = onClick + Page.GetPostBackClientEvent(this, String.Empty);
                else
                    onClick = Page.GetPostBackClientEvent(this, String.Empty);

                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, onClick);
                writer.AddAttribute("language", "javascript");
            }
            else
            {
                if (onClick != null)
                    writer.AddAttribute(HtmlTextWriterAttribute.Onclick, onClick);
            }
                                     
            String accessKey = AccessKey;
            if (accessKey.Length > 0)
                writer.AddAttribute(HtmlTextWriterAttribute.Accesskey, accessKey);

            int tabIndex = TabIndex;
            // 0 is treated as no tab index, so the attribute is omitted.
            if (tabIndex != 0)
                writer.AddAttribute(
                    HtmlTextWriterAttribute.Tabindex, 
                    tabIndex.ToString(NumberFormatInfo.InvariantInfo)
                    );

            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey,
            NameValueCollection postCollection)
        {
            // An explicit lookup is used rather than using the postCollection 
            // index property because the key is not known in advance, since 
            // group name can change between posts.
            string s = postCollection[UniqueGroupName];
            bool ret = false;

            // If the radio button's value is that of the radio button group's, 
            // it was the one checked.
            if ((s != null) && s.Equals(ValueAttribute))
            {
                // Checked property is only set if the radio button is 
                // found to be checked AND the Checked property was not 
                // previously set to true (for consistency with other ASP.NET 
                // server controls).
                ret = !Checked;
                // Returns true only on an unchecked-to-checked change; that is what makes the
                // framework call RaisePostDataChangedEvent.
                if (ret)
                    Checked = true;

                return ret;
            }
            // If it wasn't checked but was checked before, then reset state, 
            // since only one radio button in a group can be checked at once.
            else if (Checked)
            {
                // Clearing the check does not return true, so no change event is raised when the
                // button loses its selection.
                Checked = false;
            }
            
            return ret;
        }
        
        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
            OnCheckedChanged(EventArgs.Empty);
        }

        [DefaultValue("")]
        public string CommandArgument 
        {
            get 
            {
                string s = (string)ViewState["CommandArgument"];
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
        
        /// <summary>
        /// Called by the page when this control triggers the postback; the command is bubbled so
        /// that a container such as a repeater can handle it in its item command event.
        /// </summary>
        public void RaisePostBackEvent(string eventArgument)
        {
            // When the on click occurs it will call the page handler for postback
            // raisepostbackevent which needs to be passed to the container below the page
            RaiseBubbleEvent(this, new CommandEventArgs(CommandName, CommandArgument));
        }
    }
}
