<%@ Page Language="C#" AutoEventWireup="true" Inherits="BELROTIA.admin2_mzlc" %>
