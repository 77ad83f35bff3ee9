<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin2_xt9c" %>
