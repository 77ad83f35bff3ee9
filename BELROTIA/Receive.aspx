<%@ Page Language="C#" AutoEventWireup="true" Inherits="Receive" %>
