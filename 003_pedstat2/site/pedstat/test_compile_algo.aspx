<%@ Page Language="C#" AutoEventWireup="false" Inherits="pedstat2.test_compile_algo" %>
<html>
<head><title>Test an algorithm</title></head>
<body>
<form id="Form1" method="post" enctype="multipart/form-data" runat="server">
<h3><asp:Label id="Label3" runat="server">Test an algorithm on your own data</asp:Label></h3>
<p><asp:Label id="Label5" runat="server">A comma separated file, its first line the column names:</asp:Label>
<input type="file" id="myFile" runat="server" />
<input type="submit" id="upload" runat="server" value="Upload" /></p>
<p><asp:Label id="lblMsg" runat="server" /></p>
</form>
</body>
</html>
