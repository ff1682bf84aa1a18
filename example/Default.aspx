<%@ Page Language="C#" %>
<%@ Import Namespace="BrimeVio" %>
<script runat="server">
	void Page_Load(object sender, EventArgs e)
	{
		HyperLink link = new HyperLink();
		link.Text = holder.Parms1;
		link.NavigateUrl = holder.Src;
		holder.Controls.Add(link);
		if (!IsPostBack)
		{
			colours.DataSource = new string[] { "red", "green", "blue" };
			colours.DataBind();
			agree.CommandName = "Agree";
			agree.CommandArgument = "terms";
		}
		else
			checkResult.Text = "CheckBoxPlus: " + agree.CommandName + " / " + agree.CommandArgument;
	}

	void Colour_CheckedChanged(object sender, EventArgs e)
	{
		changedResult.Text = "CheckedChanged: " + ((PELBEZA.Controls.RadioButtonPlus)sender).CommandArgument;
	}

	void Colours_ItemCommand(object source, RepeaterCommandEventArgs e)
	{
		commandResult.Text = "ItemCommand: " + e.CommandName + " / " + e.CommandArgument;
	}

	string Describe(string connectionString, string mappingFile, object engine)
	{
		return Server.HtmlEncode("ConnectionString: " + connectionString + "; MappingFile: " + mappingFile + "; Engine: " + (engine != null ? "built" : "not built"));
	}
</script>
<html>
<head>
	<pel:Title runat="server" Value="BrimeVio and PELBEZA example" />
	<pel:MetaTag runat="server" MetaTagName="keywords" Content="BrimeVio, PELBEZA" />
</head>
<body>
	<p>Manager: <%= Describe(Manager.ConnectionString, Manager.MappingFile, Manager.Engine) %></p>
	<p>Manager1: <%= Describe(Manager1.ConnectionString, Manager1.MappingFile, Manager1.Engine) %></p>
	<form id="form1" runat="server">
		<p>Amount: <pel:NumericTextBox id="amount" runat="server" AllowDecimal="true" DecimalPlaces="2" AllowNegative="true" /></p>
		<asp:Repeater id="colours" runat="server" OnItemCommand="Colours_ItemCommand">
			<ItemTemplate>
				<label><pel:RadioButtonPlus id="colour" runat="server" GroupName="colour" AutoPostBack="true" CommandName="Choose" CommandArgument='<%# Container.DataItem %>' OnCheckedChanged="Colour_CheckedChanged" /> <%# Container.DataItem %></label>
			</ItemTemplate>
		</asp:Repeater>
		<p><asp:Literal id="changedResult" runat="server" /> <asp:Literal id="commandResult" runat="server" /></p>
		<p><pel:CheckBoxPlus id="agree" runat="server" Text="Agree" /> <asp:Button id="send" runat="server" Text="Post back" /></p>
		<p><asp:Literal id="checkResult" runat="server" /></p>
		<p><pel:ControlHolder id="holder" runat="server" Parms1="Back to the start" Src="Default.aspx" /></p>
	</form>
</body>
</html>
