/*
 * Shows a user's bitmap in a picture box, with a toolbar to switch between zoomed and centered
 * display, save the image to a file, or print it through a preview dialog. The bitmap, user and
 * image record come in through the constructor and are kept for the form's lifetime. Load restores
 * toolbar state from an XML file and fills the status bar, and FormClosing writes that state and
 * the form size back. Toolbar clicks are routed by tool key, and printing raises PagePrinting for
 * the header and footer, then PrintPage to draw the image.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.Printing;

namespace DranoTor.WinClient.Forms
{
	/// <summary>
	/// Displays a preview of a user's image that was not cropped as it is in the user images list view.
	/// </summary>
	public partial class UserImageForm : Form
	{
		/// <summary>
		/// The file name is appended to the application data folder path with a backslash, so load
		/// and save use the same per-user file.
		/// </summary>
		private readonly string _ToolbarSettingsFile = string.Format( "{0}\\UserImageToolbarSettings.xml", Utility.ShellHelper.GetAppDataFolderPath() );
		private readonly DranoTor.WinClient.WebService.User _User;
		private readonly DranoTor.WinClient.WebService.UserImage _UserImage;
		private readonly Bitmap _UserImageBitmap;

		/// <summary>
		/// Constructs the form.
		/// </summary>
		/// <param name="userimage">User image to preview.</param>
		/// <param name="user">Containing user.</param>
		/// <param name="ui">Image info.</param>
		public UserImageForm( Bitmap userimage, DranoTor.WinClient.WebService.User user, DranoTor.WinClient.WebService.UserImage ui )
			: base()
		{
			_UserImageBitmap = userimage;
			_User = user;
			_UserImage = ui;

			InitializeComponent();
		}

		/// <summary>
		/// Restores the previous form size, position and state
		/// </summary>
		private void UserImageForm_Load( object sender, EventArgs e )
		{
			if( File.Exists( _ToolbarSettingsFile ) == true )
			{
				try
				{
					// The picture box size mode is not part of the toolbar settings, so it is set
					// here from the restored ViewMode selection to match the checked button. Any
					// exception during loading or reading the selection is swallowed, which leaves
					// the designer defaults: Best Fit checked and Zoom.
					ultraToolbarsManager1.LoadFromXml( _ToolbarSettingsFile );

					string key = ultraToolbarsManager1.OptionSets["ViewMode"].SelectedTool.Key;
					// Any key other than "Actual Size" falls back to Zoom.
					switch( key )
					{
						case "Actual Size":
							pictureBoxUser.SizeMode = PictureBoxSizeMode.CenterImage;
							break;
						default:
							pictureBoxUser.SizeMode = PictureBoxSizeMode.Zoom;
							break;
					}
				}
				catch( Exception )
				{
					// no-op, keep defaults
				}
			}

			Utility.FormPositionHelper.SetSize( this );

			InitTheme();

			// Shown as "LastName, FirstName"; the same format is used in the printed header.
			ultraStatusBar1.Panels["FullName"].Text = string.Format( "{0}, {1}", _User.LastName, _User.FirstName );
			ultraStatusBar1.Panels["Description"].Text = _UserImage.Description;
			pictureBoxUser.Image = _UserImageBitmap;
		}

		private void InitTheme()
		{
			ultraStatusBar1.ViewStyle = Utility.ThemeHelper.GetStatusBarStyle();
			ultraToolbarsManager1.Style = Utility.ThemeHelper.GetToolbarStyle();
		}

		/// <summary>
		/// Saves the current image to a file
		/// </summary>
		private void SaveUserImage()
		{
			saveFileDialog1.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG;*.TIFF)|*.BMP;*.JPG;*.GIF;*.PNG;*.TIFF";

			DialogResult result = saveFileDialog1.ShowDialog();
			if( result == DialogResult.OK )
			{
				//Save the image into file.
				System.Drawing.Imaging.ImageFormat format = System.Drawing.Imaging.ImageFormat.Bmp;
				// The extension is lowercased so that ".PNG" matches ".png". An extension outside
				// the switch, or no extension at all, keeps the Bmp default set above.
				string fileExtension = Path.GetExtension( saveFileDialog1.FileName ).ToLower();

				switch( fileExtension )
				{
					case ".jpeg":
					case ".jpg":
						format = System.Drawing.Imaging.ImageFormat.Jpeg;
						break;
					case ".bmp":
						format = System.Drawing.Imaging.ImageFormat.Bmp;
						break;
					case ".gif":
						format = System.Drawing.Imaging.ImageFormat.Gif;
						break;
					case ".tiff":
					case ".tif":
						format = System.Drawing.Imaging.ImageFormat.Tiff;
						break;
					case ".png":
						format = System.Drawing.Imaging.ImageFormat.Png;
						break;
				}

				// Saves the bitmap passed to the constructor; this is the same object that Load
				// assigns to the picture box.
				_UserImageBitmap.Save( saveFileDialog1.FileName, format );
			}
		}

		/// <summary>
		/// Prints the current image
		/// </summary>
		private void PrintUserImage()
		{
			// The preview dialog's Document is ultraPrintDocument1, so printing from it raises
			// PagePrinting and PrintPage below.
			ultraPrintPreviewDialog1.ShowDialog();
		}

		/// <summary>
		/// Handles clicking on the available buttons
		/// </summary>
		private void ultraToolbarsManager1_ToolClick( object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e )
		{
			switch( e.Tool.Key )
			{
				case "Best Fit":
					pictureBoxUser.SizeMode = PictureBoxSizeMode.Zoom;
					break;
				case "Actual Size":
					pictureBoxUser.SizeMode = PictureBoxSizeMode.CenterImage;
					break;
				case "Save":
					SaveUserImage();
					break;
				case "Print":
					PrintUserImage();
					break;
			}
		}

		/// <summary>
		/// Dummy callback for thumbnail retrieval; always returns false.
		/// </summary>
		public bool ThumbnailCallback()
		{
			return false;
		}

		private void ultraPrintDocument1_PrintPage( object sender, System.Drawing.Printing.PrintPageEventArgs e )
		{
			// Draws the image at the top-left corner of the page margins at its own size with no
			// scaling, so an image larger than the printable area runs past the margins.
			e.Graphics.DrawImage( pictureBoxUser.Image, e.MarginBounds.X, e.MarginBounds.Y );
		}

		private void ultraPrintDocument1_PagePrinting( object sender, PagePrintingEventArgs e )
		{
			// Header and footer values are reassigned for every page, and the date is the print
			// date.
			ultraPrintDocument1.Header.TextLeft = _User.JobTitle;
			ultraPrintDocument1.Header.TextCenter = string.Format( "{0}, {1}", _User.LastName, _User.FirstName );
			ultraPrintDocument1.Header.TextRight = DateTime.Now.ToShortDateString();
			ultraPrintDocument1.Header.Margins.Bottom = 5;
			ultraPrintDocument1.Header.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			ultraPrintDocument1.Header.BorderSides = Border3DSide.Bottom;

			ultraPrintDocument1.PageBody.Margins.Top = 5;
			ultraPrintDocument1.PageBody.Margins.Bottom = 5;

			ultraPrintDocument1.Footer.Margins.Top = 5;
			ultraPrintDocument1.Footer.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			ultraPrintDocument1.Footer.BorderSides = Border3DSide.Top;
			ultraPrintDocument1.Footer.TextCenter = string.Format( "Printed by: {0}, {1}", Globals.UserIdentity.User.LastName, Globals.UserIdentity.User.FirstName );
		}

		/// <summary>
		/// Saves the required attributes on form close
		/// </summary>
		private void UserImageForm_FormClosing( object sender, FormClosingEventArgs e )
		{
			// Written on every close so that the next Load restores the toolbar state, including
			// the selected view mode.
			ultraToolbarsManager1.SaveAsXml( _ToolbarSettingsFile, true );
			Utility.FormPositionHelper.SaveSize( this );
		}
	}
}
