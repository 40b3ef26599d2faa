<%@ WebService Language="C#" Class="UpdateService.Stub.WatchdogUpdateService, UpdateService.Stub" %>
