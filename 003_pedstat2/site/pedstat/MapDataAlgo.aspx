<%@ Page Language="C#" AutoEventWireup="false" Inherits="PedSTAT.MapDataAlgo" %>
<html>
<head><title>Map the data onto the algorithm</title></head>
<body>
<form id="Form1" method="post" runat="server">
<p><img id="IMG1" runat="server" alt="PedSTAT" /></p>
<asp:Panel id="Panel1" runat="server" />
<p align="center"><asp:Button id="Button2" runat="server" Text="Previous" />
<asp:Button id="Button1" runat="server" Text="Run" /></p>
<p><asp:TextBox id="TextBox1" runat="server" TextMode="MultiLine" Columns="60" Rows="3" /></p>
<p><img id="IMG2" runat="server" alt="" /></p>
</form>
</body>
</html>
