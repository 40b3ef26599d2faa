using System.Windows.Forms;

namespace DranoTor.WinClient.Controls
{
    /// <summary>A ListView that carries the message to show while it holds no items.</summary>
    public class ListViewExt : ListView
    {
        public string NoItemsMessage { get; set; }
    }
}
