<%@ Page Language="C#" %>
<%-- The editor's upload handler (behind the admin login on a real site): multipart/form-data with imgFile, Title,
     Directory, ReplaceFile, ColumnID, Watermark; ?to=picture is the album, ?to=files the attachments, else ?dir=image|flash|media|file|ico. --%>
<% if (Request.QueryString["to"] == "picture") UploadTools.SavePictureHttpPostedFile();
   else if (Request.QueryString["to"] == "files") UploadTools.SaveFilesHttpPostedFile();
   else UploadTools.SaveHttpPostedFile(); %>
