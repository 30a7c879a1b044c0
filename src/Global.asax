<%@ Application Language="C#" Inherits="RowEditingTemplate.Global_asax" %>
