<%@ WebService Language="C#" Class="UpdateService.Stub.SiteUpdateService, UpdateService.Stub" %>
