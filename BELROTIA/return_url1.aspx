<%@ Page Language="C#" AutoEventWireup="true" Inherits="return_url1" %>
