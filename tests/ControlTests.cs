/*
 * Checks the HTML that the PELBEZA controls write, both when rendered alone through Render and
 * when pages run on the shared example site through site.Process. Input picks one input tag out of
 * a page by its name. PostBack replays a page's hidden state fields, so the next request is a
 * postback of that page, and tests chain it so each result feeds the next call. Every test shares
 * one hosted site, which already holds Controls.aspx written from ControlsPage.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using PELBEZA.Controls;
using Xunit;

namespace SiteTests
{
	/// <summary>
	/// Joining the "example" collection gives this class the single ExampleSite fixture, and xUnit
	/// does not run tests of one collection in parallel.
	/// </summary>
	[Collection("example")]
	public class ControlTests
	{
		/// <summary>
		/// The "whole" box sets DecimalPlaces without AllowDecimal, and "lone" has no group, so
		/// these cases are checked below.
		/// </summary>
		public const string ControlsPage = "<%@ Page Language=\"C#\" %><form id=\"form1\" runat=\"server\">"
			+ "<pel:NumericTextBox id=\"whole\" runat=\"server\" DecimalPlaces=\"3\" />"
			+ "<pel:NumericTextBox id=\"money\" runat=\"server\" AllowDecimal=\"true\" DecimalPlaces=\"2\" AllowNegative=\"true\" />"
			+ "<pel:RadioButtonPlus id=\"lone\" runat=\"server\" /></form>";

		private Site site;

		public ControlTests(ExampleSite example)
		{
			site = example.Site;
		}

		private static string Render(Control control)
		{
			StringWriter output = new StringWriter();
			control.RenderControl(new HtmlTextWriter(output));
			return output.ToString();
		}

		private static string Input(string page, string name)
		{
			// Regex.Escape keeps characters such as '$' in UniqueIDs literal, and no match gives
			// an empty string, so a later Contains on the result fails.
			return Regex.Match(page, "<input[^>]*name=\"" + Regex.Escape(name) + "\"[^>]*>").Value;
		}

		/// <summary>Posts the example page back with the hidden fields of the page it came from.</summary>
		private string PostBack(string page, string fields)
		{
			// Takes every hidden field named with two leading underscores and URL-encodes its
			// value, which relies on the type, name, id, value attribute order. __EVENTTARGET is
			// left out because callers put their own target in fields.
			string hidden = string.Join("&", Regex.Matches(page, "<input type=\"hidden\" name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"").Cast<Match>()
				.Where(m => m.Groups[1].Value != "__EVENTTARGET")
				.Select(m => m.Groups[1].Value + "=" + HttpUtility.UrlEncode(m.Groups[2].Value)));
			// A non-null form makes Request send a POST.
			return site.Process("Default.aspx", hidden + "&" + fields);
		}

		[Fact]
		public void ExamplePageRendersTitleMetaTagAndControlHolder()
		{
			string page = site.Process("Default.aspx", null);
			// Carriage returns are removed so the test holds for either kind of line ending.
			Assert.Contains("<title>\nBrimeVio and PELBEZA example\n</title>", page.Replace("\r", ""));
			Assert.Contains("<meta name=\"keywords\" content=\"BrimeVio, PELBEZA\" />", page);
			Assert.Contains("<a href=\"Default.aspx\">Back to the start</a>", page);
			Assert.Contains("Manager1: ConnectionString: Data Source=localhost;", page);
		}

		[Fact]
		public void MetaTagNeedsAName()
		{
			MetaTag tag = new MetaTag();
			tag.MetaTagName = "description";
			tag.Content = "a & b";
			Assert.Equal("<meta name=\"description\" content=\"a &amp; b\" />", Render(tag));
			// A tag with nothing set renders the name Keywords and empty content.
			Assert.Equal("<meta name=\"Keywords\" content=\"\" />", Render(new MetaTag()));
			tag.MetaTagName = "";
			// An empty name makes rendering throw.
			Assert.Throws<InvalidProgramException>(() => Render(tag));
		}

		[Fact]
		public void TitleEncodesValue()
		{
			Title title = new Title();
			title.Value = "Q&A </title><b>";
			Assert.Matches("^<title>\\s*Q&amp;A &lt;/title&gt;&lt;b&gt;\\s*</title>$", Render(title));
		}

		[Fact]
		public void NumericTextBoxesShareOneScriptAndCarryTheirSettings()
		{
			string page = site.Process("Controls.aspx", null);
			// The two boxes must produce exactly one script block between them.
			Assert.Single(Regex.Matches(page, "function extractNumber").Cast<Match>());
			string whole = Input(page, "whole");
			// Zero decimal places although DecimalPlaces is 3, since AllowDecimal is not set.
			Assert.Contains("onblur=\"extractNumber(this,0,false);\"", whole);
			Assert.Contains("onkeyup=\"extractNumber(this,0,false);\"", whole);
			Assert.Contains("onkeypress=\"return blockNonNumbers(this, event,false,false);\"", whole);
			string money = Input(page, "money");
			Assert.Contains("onblur=\"extractNumber(this,2,true);\"", money);
			Assert.Contains("onkeypress=\"return blockNonNumbers(this, event,true,true);\"", money);
		}

		[Fact]
		public void RadioButtonPlusIsNamedByItsGroupOrItsUniqueID()
		{
			Assert.Contains("value=\"lone\"", Input(site.Process("Controls.aspx", null), "lone"));
			string page = site.Process("Default.aspx", null);
			Assert.Contains("type=\"radio\"", Input(page, "colour"));
			// The three repeater items share the group name "colour", and each value is its
			// UniqueID, for example colours$ctl00$colour.
			Assert.Equal(3, Regex.Matches(page, "name=\"colour\" value=\"colours\\$ctl0\\d\\$colour\"").Count);
		}

		[Fact]
		public void RadioButtonPlusPostBackChecksUnchecksAndBubblesItsCommand()
		{
			string page = site.Process("Default.aspx", null);
			// Naming ctl01 as both the event target and the posted value selects the second item,
			// green.
			page = PostBack(page, "__EVENTTARGET=colours%24ctl01%24colour&colour=colours%24ctl01%24colour");
			Assert.Contains("checked", Regex.Match(page, "<input[^>]*value=\"colours\\$ctl01\\$colour\"[^>]*>").Value);
			Assert.Contains("CheckedChanged: green", page);
			Assert.Contains("ItemCommand: Choose / green", page);

			// The chained page carries state, and choosing ctl02 must uncheck ctl01 because both
			// share one name.
			page = PostBack(page, "__EVENTTARGET=colours%24ctl02%24colour&colour=colours%24ctl02%24colour");
			Assert.DoesNotContain("checked", Regex.Match(page, "<input[^>]*value=\"colours\\$ctl01\\$colour\"[^>]*>").Value);
			Assert.Contains("checked", Regex.Match(page, "<input[^>]*value=\"colours\\$ctl02\\$colour\"[^>]*>").Value);
			Assert.Contains("ItemCommand: Choose / blue", page);
		}

		[Fact]
		public void CheckBoxPlusKeepsItsCommandAcrossPostBack()
		{
			// agree=on checks the box, and send=Post+back is the button that submits the form.
			string page = PostBack(site.Process("Default.aspx", null), "agree=on&send=Post+back");
			Assert.Contains("CheckBoxPlus: Agree / terms", page);
			Assert.Contains("checked", Input(page, "agree"));
		}
	}
}
