<%@ Control Language="C#" AutoEventWireup="true" Inherits="person.buttom" %>
<DIV align="center">
</DIV>
