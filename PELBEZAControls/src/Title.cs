/*
 * Renders an HTML title element from a view-state Value that falls back to a fixed default text
 * when unset. The control allows no child controls.
 */
using System;
using System.Web;
using System.Web.UI;
using System.ComponentModel;
using System.IO;                               

namespace PELBEZA.Controls
{
	[
	DefaultProperty("Value"),
	ToolboxData("<{0}:Title runat=server></{0}:Title>")
	]
	public class Title : System.Web.UI.Control
	{
		[Bindable(true), Category("Behavior"), DefaultValue("标题"), Description("Title值")]
		public string Value 
		{
			get 
			{
				// The unset check returns the same default as the DefaultValue attribute, so a
				// designer and the rendered page agree.
				if (ViewState["Value"] == null)
					return "标题";
				else
					return ViewState["Value"].ToString();
			}
			set 
			{
				ViewState["Value"] = value;
			}
		}

		protected override void Render(HtmlTextWriter output)
		{
			output.RenderBeginTag(HtmlTextWriterTag.Title);
			// The text goes to the inner writer HTML-encoded, so any markup in Value is shown as text.
			TextWriter writer = output.InnerWriter;
			writer.Write(HttpUtility.HtmlEncode(Value));
			output.RenderEndTag();
		}
		protected override ControlCollection CreateControlCollection()
		{
			// The empty collection refuses children, so nested markup fails instead of being
			// rendered inside the title.
			return new EmptyControlCollection(this);
		}
	}
}
