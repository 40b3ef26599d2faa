namespace DranoTor.WinClient.DataManagers
{
    /// <summary>A data manager that reloads its list from the service on the calling thread.</summary>
    public interface ISyncDataConsumer
    {
        void RefreshDataSync(bool UserInitiated);
    }

    /// <summary>A data manager that reloads its list in the background and raises its retrieval events.</summary>
    public interface IAsyncDataConsumer
    {
        void RefreshDataAsync(bool UserInitiated);
        void CancelPendingAsync();
    }
}
