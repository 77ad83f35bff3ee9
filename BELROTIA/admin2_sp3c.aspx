<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin2_sp3c" %>
