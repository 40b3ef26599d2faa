// The client's resources. There is no art here: the images are blank placeholders and the icons plain squares of
// their colour, made at run time.
using System.Drawing;
using System.IO;

namespace DranoTor.WinClient.Properties
{
    internal static class Resources
    {
        internal static string ClientShutdownProcedure { get { return "DranoTor keeps running in the notification area. To shut it down, right-click its icon and choose Shut Down."; } }
        internal static string ClientStillRunning { get { return "DranoTor is still running"; } }
        internal static string DesktopNotifyFooter { get { return "DranoTor"; } }
        internal static string MainWindowTitle { get { return "DranoTor"; } }
        internal static string NewUnreadNotes { get { return "You have new unread notes."; } }
        internal static string NoMessageSelected { get { return "No message selected"; } }
        internal static string NoteComposeCloseConfirm { get { return "This note has not been sent. Close it anyway?"; } }
        internal static string NoteDeleteConfirm { get { return "Delete the selected note?"; } }
        internal static string NoteDeleteConfirmTitle { get { return "Delete Note"; } }
        internal static string NoteDisplayCount { get { return "{0} note(s)"; } }
        internal static string NoteRecipientsRequired { get { return "Please choose at least one recipient."; } }
        internal static string NoteTextRequired { get { return "Please enter the text of the note."; } }
        internal static string OriginalNoteHeader { get { return "----- Original Note -----"; } }
        internal static string SelectMsgToView { get { return "Select a message to view it."; } }
        internal static string SelectNoteRecipients { get { return "<Click To: to choose recipients>"; } }
        internal static string ServiceCommComplete { get { return "Ready"; } }
        internal static string ServiceCommError { get { return "The DranoTor service could not be reached."; } }
        internal static string ServiceCommIdle { get { return "Connection idle"; } }
        internal static string ServiceCommProgress { get { return "Communicating with the DranoTor service..."; } }
        internal static string UserStatusNotification { get { return "{0} changed status from {1} to {2}."; } }

        /// <summary>
        /// Each access creates a new Bitmap, so every caller owns the one it gets.
        /// </summary>
        internal static Bitmap Blue_Minus_16_n_p { get { return new Bitmap(16, 16); } }
        internal static Bitmap Blue_Minus_32_n_p { get { return new Bitmap(32, 32); } }
        internal static Bitmap Blue_Plus_16_n_p { get { return new Bitmap(16, 16); } }
        internal static Bitmap Blue_Plus_32_n_p { get { return new Bitmap(32, 32); } }
        internal static Bitmap Contact_32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap Download_from_Web_16_n_p { get { return new Bitmap(16, 16); } }
        internal static Bitmap Forward_or_Next_16_n_p { get { return new Bitmap(16, 16); } }
        internal static Bitmap Forward_or_Next_32_n_p { get { return new Bitmap(32, 32); } }
        internal static Bitmap Help_Blue_16_n_p { get { return new Bitmap(16, 16); } }
        internal static Bitmap Help_Blue_32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap Light_Green_16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap Light_Green_32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap Light_Red_Round_16_n_p { get { return new Bitmap(16, 16); } }
        internal static Bitmap Light_Red_Round_32_n_p { get { return new Bitmap(32, 32); } }
        internal static Bitmap Light_Yellow_Round_16_n_p { get { return new Bitmap(16, 16); } }
        internal static Bitmap Light_Yellow_Round_32_n_p { get { return new Bitmap(32, 32); } }
        internal static Bitmap Next_Document_16_n_p { get { return new Bitmap(16, 16); } }
        internal static Bitmap Next_Document_32_n_p { get { return new Bitmap(32, 32); } }
        internal static Bitmap Note_16_n_p { get { return new Bitmap(16, 16); } }
        internal static Bitmap Note_32_n_p { get { return new Bitmap(32, 32); } }
        internal static Bitmap Pencil_and_Document_16_n_p { get { return new Bitmap(16, 16); } }
        internal static Bitmap Pencil_and_Document_32_n_p { get { return new Bitmap(32, 32); } }
        internal static Bitmap Point_Hand_16_n_p { get { return new Bitmap(16, 16); } }
        internal static Bitmap Point_Hand_32_n_p { get { return new Bitmap(32, 32); } }
        internal static Bitmap Printer_16_n_p { get { return new Bitmap(16, 16); } }
        internal static Bitmap Printer_32_n_p { get { return new Bitmap(32, 32); } }
        internal static Bitmap Task_Done_32_n_p { get { return new Bitmap(32, 32); } }
        internal static Bitmap Trash_Steel_Full_16_n_p8 { get { return new Bitmap(16, 16); } }
        internal static Bitmap Trash_Steel_Full_32_n_p8 { get { return new Bitmap(32, 32); } }

        /// <summary>
        /// Each access builds a new Icon.
        /// </summary>
        internal static Icon DranoTor_16x16_Green { get { return MakeIcon(Color.Green); } }
        internal static Icon DranoTor_16x16_Red { get { return MakeIcon(Color.Red); } }
        internal static Icon DranoTor_16x16_Yellow { get { return MakeIcon(Color.Yellow); } }

        /// <summary>A 16x16 32-bit icon of one colour, built as .ico bytes.</summary>
        private static Icon MakeIcon(Color color)
        {
            // The icon file layout is a 6-byte header (reserved 0, type 1 for icon, count 1) and
            // one 16-byte directory entry. The image therefore starts at offset 6 + 16 = 22.
            const int size = 16;
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            // BITMAPINFOHEADER 40 bytes, plus XOR pixels 16*16*4 = 1024, plus the AND mask. Each
            // mask row holds 16 bits padded to 4 bytes, and 16 rows give 64. The total is 1128.
            int imageBytes = 40 + size * size * 4 + size * 4;
            w.Write((short)0); w.Write((short)1); w.Write((short)1);
            // Width and height are 16. A colour count of 0 means no palette, followed by a
            // reserved 0.
            w.Write((byte)size); w.Write((byte)size); w.Write((byte)0); w.Write((byte)0);
            // One plane, 32 bits per pixel, then the image size in bytes and its offset.
            w.Write((short)1); w.Write((short)32); w.Write(imageBytes); w.Write(22);
            // The header height is doubled (32) because it covers both the XOR image and the AND
            // mask.
            w.Write(40); w.Write(size); w.Write(size * 2); w.Write((short)1); w.Write((short)32);
            // Compression 0 (none), the pixel data size, then resolution and colour-count fields
            // of 0.
            w.Write(0); w.Write(size * size * 4); w.Write(0); w.Write(0); w.Write(0); w.Write(0);
            for (int i = 0; i < size * size; i++)
                w.Write(color.ToArgb());
            for (int i = 0; i < size; i++)
                w.Write(0);
            w.Flush();
            // Icon reads from the current position, so the stream is rewound first.
            ms.Position = 0;
            return new Icon(ms);
        }
    }
}
