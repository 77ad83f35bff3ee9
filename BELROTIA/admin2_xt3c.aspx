<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin2_xt3c" %>
