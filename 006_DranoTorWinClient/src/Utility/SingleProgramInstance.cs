namespace DranoTor.WinClient.Utility
{
    /// <summary>The window message a second start of the client sends to the running one to bring it forward.</summary>
    public static class SingleProgramInstance
    {
        /// <summary>A message number of the application range (WM_APP = 0x8000 and above).</summary>
        public const int WakeupMessage = 0x8000 + 0x2D1;
    }
}
