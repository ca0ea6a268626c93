<%@ Page Language="C#" AutoEventWireup="false" Inherits="pedstat2.dataTypeSel" %>
<html>
<head><title>Choose the data</title></head>
<body>
<form id="Form1" method="post" runat="server">
<h3>Choose the data</h3>
<p><input type="image" id="Image1" runat="server" alt="Patient information" />
<input type="image" id="Image2" runat="server" alt="Measurements" /></p>
<asp:DataList id="DataList1" runat="server">
<HeaderTemplate>Patient information: Analyze / Filter</HeaderTemplate>
<ItemTemplate><asp:CheckBox id="chck11" runat="server" /><asp:CheckBox id="chck12" runat="server" />
<%# DataBinder.Eval(Container.DataItem, "display") %></ItemTemplate>
</asp:DataList>
<asp:DataList id="Datalist2" runat="server">
<HeaderTemplate>Measurements: Analyze / Filter</HeaderTemplate>
<ItemTemplate><asp:CheckBox id="chck21" runat="server" /><asp:CheckBox id="chck22" runat="server" />
<%# DataBinder.Eval(Container.DataItem, "display") %></ItemTemplate>
</asp:DataList>
<p><asp:Button id="btnAdd" runat="server" Text="Add to basket" />
<asp:Button id="btnRemove" runat="server" Text="Remove from basket" /></p>
<p><asp:ListBox id="listBasket" runat="server" Rows="6" />
<asp:ListBox id="hiddenList" runat="server" Visible="false" /></p>
<p><asp:Button id="btnprev" runat="server" Text="Previous" />
<asp:Button id="btnnext" runat="server" Text="Next" /></p>
<p><asp:TextBox id="TextBox1" runat="server" TextMode="MultiLine" Columns="60" Rows="3" /></p>
</form>
</body>
</html>
