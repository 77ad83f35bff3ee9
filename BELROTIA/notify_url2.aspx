<%@ Page Language="C#" AutoEventWireup="true" Inherits="notify_url2" %>
