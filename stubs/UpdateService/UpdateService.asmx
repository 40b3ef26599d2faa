<%@ WebService Language="C#" Class="UpdateService.Stub.UpdateService, UpdateService.Stub" %>
