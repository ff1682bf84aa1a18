/*
 * Writes one HTML meta element whose name and content attributes come from two view-state
 * properties. The name falls back to Keywords and the content to an empty string when unset. The
 * control holds no child controls, so that single tag is all it renders.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.Web.UI;

namespace PELBEZA.Controls
{
	[DefaultProperty("MetaTagName"),
		ToolboxData("<{0}:MetaTag runat=server></{0}:MetaTag>")]
	public class MetaTag : System.Web.UI.Control
	{
		[Bindable(true), Category("Behavior"), DefaultValue("Keywords"), Description("The name of the meta tag")] 
		public string MetaTagName 
		{
			get 
			{
				if (ViewState["MetaTagName"] == null)
					return "Keywords";
				else
					return ViewState["MetaTagName"].ToString();
			}
			set 
			{
				ViewState["MetaTagName"] = value;
			}
		}

		[Bindable(true), Category("Behavior"), DefaultValue(""), Description("The content of the meta tag")] 
		public string Content 
		{
			get 
			{
				if (ViewState["Content"] == null)
					return String.Empty;
				else
					return ViewState["Content"].ToString();
			}
			set 
			{
				ViewState["Content"] = value;
			}
		}


		override protected void Render(HtmlTextWriter output)
		{
			string metatagname = MetaTagName;
			// Only a name explicitly set to an empty string reaches this check, because an unset
			// name reads as Keywords. Rendering then stops with an exception instead of writing a
			// meta tag with no name.
			if (MetaTagName.Length == 0)
				throw new System.InvalidProgramException("The name property of the meta tag must be set.");
			
			output.AddAttribute(HtmlTextWriterAttribute.Name, metatagname);
			output.AddAttribute("content", Content);
			output.RenderBeginTag(HtmlTextWriterTag.Meta);
			output.RenderEndTag();
		}

		protected override ControlCollection CreateControlCollection()
		{
			// The empty collection refuses children, so markup nested inside the tag fails rather
			// than being rendered.
			return new EmptyControlCollection(this);
		}
	
	}
}
