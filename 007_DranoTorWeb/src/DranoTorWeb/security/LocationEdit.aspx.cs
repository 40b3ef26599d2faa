using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using DranoTor.BusinessLogic.Managers;
using DranoTor.Data;
using DranoTor.Common.Utility;

namespace DranoTorWeb.security
{
    /// <summary>
    /// Edits one location, or creates one when the LocationID query value is -1.
    /// </summary>
    public class LocationEdit : System.Web.UI.Page
    {
        private LocationManager _LocationManager;
        /// <summary>
        /// -1 stands for a location that does not exist yet, both here and in InitPageHeader.
        /// </summary>
        private int _LocationID = -1;

        protected Image Image2;
        protected Label LabelGeneral;
        protected Label LabelLocationName;
        protected TextBox TextBoxLocationName;
        protected RequiredFieldValidator RequiredFieldValidatorDeptName;
        protected CustomValidator CustomValidatorUniqueName;
        protected Label LabelDeptDescription;
        protected TextBox TextBoxDescription;
        protected Label LabelCreated;
        protected TextBox TextBoxCreated;
        protected Label LabelContactInfo;
        protected TextBox TextBoxContactInfo;
        protected Label Label1;
        protected ValidationSummary ValidationSummary1;
        protected Button ButtonSave;
        protected Button ButtonCancel;
        protected HyperLink HyperLinkHelp;

        protected void Page_Load(object sender, EventArgs e)
        {
            //Setup user environment and security context
            _LocationManager = new LocationManager(SessionUtil.GetUserIdentity());

            //Determine the Location ID for this page...
            _LocationID = Int32.Parse(this.Page.Request.Params["LocationID"].ToString());

            if (!IsPostBack)
            {
                //Get location by ID or create a new one
                Location loc = null;
                // Only -1 or above is expected; any negative value falls through to a new
                // location.
                if (_LocationID > -1)
                {
                    loc = _LocationManager.GetLocationByID(_LocationID);
                }
                else
                {
                    loc = _LocationManager.NewLocation();
                }

                //Init page headers
                InitPageHeader(loc);

                //Display data to user
                DisplayLocation(loc);

                //Initial focus to name only (if available)
                this.SetFocus(TextBoxLocationName); 
            }
        }
        private void InitPageHeader(DranoTor.Data.Location loc)
        {
            // A new location from NewLocation is expected to carry ID -1, which selects the "new"
            // header.
            if (loc.LocationID == -1)
            {
                LabelGeneral.Text += " (new location)";
            }
            else
            {
                LabelGeneral.Text += string.Format(" ({0})", loc.Name);
            }
        }
        /// <summary>
        /// Displays the selected Location object to the user
        /// </summary>
        /// <param name="loc"></param>
        private void DisplayLocation(DranoTor.Data.Location loc)
        {
            //Populate the form data
            TextBoxLocationName.Text = loc.Name;
            TextBoxDescription.Text = loc.Description;
            TextBoxCreated.Text = FormatUtil.GetDateTimeDisplay(loc.Created);
            TextBoxContactInfo.Text = loc.ContactInfo;
        }
        protected void CustomValidatorUniqueName_ServerValidate(object source, ServerValidateEventArgs args)
        {
            // Another location with the same name (not this one) makes the name not unique.
            args.IsValid = !_LocationManager.GetLocations().Exists(l => l.LocationID != _LocationID
                && string.Equals(l.Name, args.Value.Trim(), StringComparison.OrdinalIgnoreCase));
        }
        protected void ButtonSave_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                // A fresh object filled from the form is saved rather than the one loaded earlier,
                // so every stored field comes from the form or the session user.
                DranoTor.Data.Location location = _LocationManager.NewLocation();

                //Populate the location properties with form data
                location.LocationID = _LocationID;
                location.CreatedBy = SessionUtil.GetUserIdentity().User.UserID;
                location.Description = TextBoxDescription.Text.Trim();
                location.ContactInfo = TextBoxContactInfo.Text.Trim();
                location.Name = TextBoxLocationName.Text.Trim(); 

                // After saving, a new location is expected to carry its assigned ID, which the
                // redirect below uses.
                _LocationManager.SaveLocation(location); 

                //Redirect back to Location Edit (to make sure the latest settings are loaded, in case someone hits 'save' again)
                Response.Redirect("LocationEdit.aspx?LocationID=" + location.LocationID.ToString());
            }
        }

        protected void ButtonCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect("Locations.aspx");
        }
    }
}
