<%@ Application Inherits="pedstat2.Global" %>
