<%@ Control Language="C#" AutoEventWireup="true" Inherits="BELROTIA.control_dh" %>
<div><a href="products2.aspx">products2</a> <a href="products3.aspx">products3</a></div>
