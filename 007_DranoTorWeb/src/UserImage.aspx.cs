/*
 * Page for viewing, uploading, describing and deleting the picture of the user given by the UserID
 * request parameter. On the first request it shows the user's name in the header and either the
 * stored image or a placeholder. Any postback that carries a file is handled in Page_Load: the
 * type and size are checked, the user's old images are deleted, the file is saved under a name
 * computed by the manager, a record is stored, and the image is redisplayed. Save without a file
 * updates only the description. Delete removes the images, and Cancel returns to the user edit
 * page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.IO;

using DranoTor.BusinessLogic.Managers;
using DranoTor.BusinessLogic.Utility;
using DranoTor.BusinessLogic;
using DranoTor.Data;


public partial class users_UserImage : System.Web.UI.Page
{
    /// <summary>
    /// App-relative folder that serves both as the image URL prefix and, through Server.MapPath, as
    /// the disk location.
    /// </summary>
    private const string _BaseImgDir = "~/userimages/";
    private const string _NoneAvailImg = "none_avail.jpg";

    private UserImageManager _UserImageManager;
    private UserManager _UserManager;
    /// <summary>
    /// Holds -1 only until Page_Load parses the request parameter.
    /// </summary>
    private int _UserID = -1;

    protected void Page_Load(object sender, EventArgs e)
    {
        _UserManager = new UserManager(SessionUtil.GetUserIdentity());
        _UserImageManager = new UserImageManager(SessionUtil.GetUserIdentity(), Server.MapPath(_BaseImgDir));

        // Params searches the query string, form, cookies and server variables. A missing or
        // non-numeric value throws here, before any other work.
        _UserID = Int32.Parse(Page.Request.Params["UserID"]);
        
        // The upload is processed whichever button caused the postback, which is why
        // ButtonSave_Click does nothing when a file is present.
        if (IsPostBack && FileUploadUserImage.HasFile)
        {
            ProcessUploadedImage();
        }
        else if (!IsPostBack)
        {
            DranoTor.Data.User user = _UserManager.GetUserDetails(_UserID);
            if (user != null)
                LabelHeader.Text = string.Format("User Image Manager ({0}, {1})", user.LastName, user.FirstName);
            
            DisplayUserImage();
        }
    }

    private void DisplayNoneAvail()
    {
        // Because the base ends with a slash, this yields "~/userimages/none_avail.jpg".
        ImageUser.ImageUrl = System.IO.Path.Combine(_BaseImgDir, _NoneAvailImg);
        ImageUser.Width = Unit.Pixel(350);
        ImageUser.Height = Unit.Pixel(350);
        ImageUser.ToolTip = "No user image currently available";

        TextBoxImgFileName.Text = _NoneAvailImg;
        HyperLinkFullImage.Visible = false;
    }

    private void EnforceImageDimensions(string FileName)
    {
        System.Drawing.Image imgOriginal = null;

        try
        {
            imgOriginal = System.Drawing.Image.FromFile(Server.MapPath(Path.Combine(_BaseImgDir, FileName)));
            float scale = 1;
            // Scales the longer side down to 350 and keeps the aspect ratio: 700x350 gives scale
            // 0.5 and displays at 350x175, 400x400 gives 350x350, and 200x100 keeps scale 1.
            if (imgOriginal.Height > 350 || imgOriginal.Width > 350)
            {
                // Check image aspect ratio
                if (imgOriginal.Height > imgOriginal.Width)
                {
                    scale = 350f / imgOriginal.Height;
                }
                else
                {
                    scale = 350f / imgOriginal.Width;
                }
            }
            ImageUser.Width = Unit.Pixel((int)(imgOriginal.Width * scale));
            ImageUser.Height = Unit.Pixel((int)(imgOriginal.Height * scale));
        }
        catch (Exception ex)
        {
        }
        finally
        {
            // Image.FromFile holds the file open until it is disposed, so disposing releases it
            // for later deletes or overwrites.
            if (imgOriginal != null)
                imgOriginal.Dispose();
        }

    }

    private void DisplayUserImage()
    {
        try
        {
            // A null result and any exception both fall back to the placeholder image.
            UserImage userImage = _UserImageManager.GetUserImage(_UserID);
            if (userImage != null)
            {
                EnforceImageDimensions(userImage.ImageFileName);
                ImageUser.ImageUrl = Path.Combine(_BaseImgDir, userImage.ImageFileName);
                ImageUser.ToolTip = userImage.ImageFileName;

                // Shows the name the file had when uploaded, while the URL uses the stored name
                // from ComputeUniqueImageFileName.
                TextBoxImgFileName.Text = userImage.UploadedFileName;
                TextBoxDescription.Text = userImage.Description;
                HyperLinkFullImage.NavigateUrl = Path.Combine(_BaseImgDir, userImage.ImageFileName);
                HyperLinkFullImage.Visible = true;
            }
            else
            {
                DisplayNoneAvail();
            }
        }
        catch (Exception ex)
        {
            DisplayNoneAvail();
        }
    }

    private void ProcessUploadedImage()
    {
        // Check image type
        if (!(_UserImageManager.IsFileTypeSupported(FileUploadUserImage.FileName)))
        {
            ClientScript.RegisterStartupScript(GetType(), "startup", NavigationUtil.GetAlertScript("ERROR: Uploaded image type is unsupported."));
            return;
        }

        // Check image size
        int FileSize = FileUploadUserImage.PostedFile.ContentLength / 1024; // KB
        if (!(_UserImageManager.IsFileSizeWithinRange(FileSize)))
        {
            ClientScript.RegisterStartupScript(GetType(), "startup", NavigationUtil.GetAlertScript("ERROR: Uploaded image size is too large."));
            return;
        }

        // Get rid of all the user's old image(s)
        _UserImageManager.DeleteUserImages(_UserID);

        // Save uploaded image to disk using unique file name
        string FileName = SaveImage();

        // Save the record to the DB
        UserImage userImage = _UserImageManager.NewUserImage();
        userImage.ImageFileName = FileName;
        userImage.UploadedFileName = FileUploadUserImage.FileName;
        userImage.UserID = _UserID;
        userImage.Description = TextBoxDescription.Text.Trim();
        // The uploader is the signed-in user, who may differ from the user whose image this is.
        userImage.UploadedBy = SessionUtil.GetUserIdentity().User.UserID;
        _UserImageManager.SetUserImage(userImage);

        // Re-display 
        DisplayUserImage();
    }

    private string SaveImage()
    {
        string FileName;

        // The manager derives the stored name from the user ID and the uploaded name, and the file
        // is written under the mapped image folder.
        FileName = _UserImageManager.ComputeUniqueImageFileName(_UserID, FileUploadUserImage.FileName);
        string FilePath = Server.MapPath(Path.Combine(_BaseImgDir, FileName));
        FileUploadUserImage.PostedFile.SaveAs(FilePath);

        return FileName;
    }

    protected void ButtonDeleteImg_Click(object sender, EventArgs e)
    {
        _UserImageManager.DeleteUserImages(_UserID);
        DisplayUserImage();
    }

    protected void ButtonSave_Click(object sender, EventArgs e)
    {
        // When a file was posted, Page_Load has already saved it with the description, so this
        // branch only updates the description of an existing record.
        if (!(FileUploadUserImage.HasFile))
        {
            // Get existing user image record
            DranoTor.Data.UserImage userImage = _UserImageManager.GetUserImage(_UserID);
            if (userImage != null)
            {
                userImage.Description = TextBoxDescription.Text.Trim();
                _UserImageManager.UpdateUserImage(userImage);
            }
        }
    }

    protected void ButtonCancel_Click(object sender, EventArgs e)
    {
        // A relative URL that returns to UserEdit.aspx for the same user.
        Response.Redirect("UserEdit.aspx?UserID=" + _UserID);
    }
}
