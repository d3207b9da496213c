<%@ Page Language="c#" Inherits="person.admin.image" %>
