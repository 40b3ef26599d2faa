/*
 * Edits or creates one postal address of a user, chosen by the AddressID and UserID request
 * parameters. On first load it fetches the existing address, or a fresh one for the user when
 * AddressID is -1, and copies it into the form along with the address type list. On Save it builds
 * a new Address object from the trimmed form fields and hands it to the manager. Save and Cancel
 * both go back to the user's address view. The IDs are re-read from the request on every load, so
 * postbacks keep working on the same address.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using DranoTor.Data;
using DranoTor.Data.DAL;
using DranoTor.BusinessLogic;
using DranoTor.BusinessLogic.Managers;
using DranoTor.BusinessLogic.Utility;
using DranoTor.Common.Security;
using DranoTor.Common.Utility;
using DranoTor.Common;

using System.Collections.Generic;

public partial class users_AddressEdit : System.Web.UI.Page
{
    private AddressManager _AddressManager;
    private AddressTypeManager _AddrTypeManager;
    /// <summary>
    /// Values above -1 name an existing address; -1 means a new one and is passed to SaveAddress as
    /// is.
    /// </summary>
    private int _AddressID = -1;
    private int _UserID = -1;

    protected void Page_Load(object sender, EventArgs e)
    {
        _AddressManager = new AddressManager(SessionUtil.GetUserIdentity());
        _AddrTypeManager = new AddressTypeManager(SessionUtil.GetUserIdentity());

        // Both parameters must be present and numeric; a missing or malformed value throws before
        // anything is rendered.
        _AddressID = Int32.Parse(Page.Request.Params["AddressID"].ToString());
        _UserID = Int32.Parse(Page.Request.Params["UserID"].ToString());

        if (!IsPostBack)
        {
            Address address = null;;

            if (_AddressID > -1)
            {
                address = _AddressManager.GetAddress(_AddressID);
            }
            else
            {
                
                address = _AddressManager.NewAddress(_UserID);
            }
   
            LoadForm(address);

            SetFocus(TextBoxAddress1);
        }
    }

    private void LoadAddressTypes() 
    {
        List<AddressType> types = _AddrTypeManager.GetAddressTypes();

        if (types.Count == 0)
            throw new DataException("Error - no address types are defined within the system. Address assignment cannot proceed.");

        foreach (AddressType atyp in types)
        {
            ListItem item = new ListItem();
            item.Text = atyp.Name;
            item.Value = atyp.AddressTypeID.ToString();
            DropDownListAddressType.Items.Add(item);


        }

    }
    private void LoadForm(Address address)
    {
        // Types are loaded before SelectedValue is set so the stored type ID can match an existing
        // item.
        LoadAddressTypes();

        DropDownListAddressType.SelectedValue = address.AddressTypeID.ToString();
        TextBoxAddress1.Text = address.Address1;
        TextBoxAddress2.Text = address.Address2;
        TextBoxAddress3.Text = address.Address3;
        TextBoxCity.Text = address.City;
        TextBoxState.Text = address.State;
        TextBoxPostalCode.Text = address.ZipCode;
        TextBoxCountryCode.Text = address.CountryCode;
        TextBoxNotes.Text = address.Notes;
        CheckBoxPrimary.Checked = address.IsPrimary;
    }
    protected void ButtonSave_Click(object sender, EventArgs e)
    {

        if (Page.IsValid)
        {
            // The object is built fresh from form values rather than from the loaded address, so
            // every field shown on the form must be copied here or it is not carried into the
            // saved object.
            Address address = _AddressManager.NewAddress();
            address.CreatedBy = SessionUtil.GetUserIdentity().User.UserID;
            address.AddressID = _AddressID;
            address.Address1  = TextBoxAddress1.Text.Trim() ;
            address.Address2 = TextBoxAddress2.Text.Trim();
            address.Address3 = TextBoxAddress3.Text.Trim();
            address.City = TextBoxCity.Text.Trim();
            address.State = TextBoxState.Text.Trim();
            address.ZipCode = TextBoxPostalCode.Text.Trim();
            address.CountryCode = TextBoxCountryCode.Text.Trim();
            address.AddressTypeID = Int32.Parse(DropDownListAddressType.SelectedItem.Value);
            address.Notes = TextBoxNotes.Text.Trim();
            address.UserID = _UserID;
            address.IsPrimary = CheckBoxPrimary.Checked;

            _AddressManager.SaveAddress(address);

            ReturnToUserAddresses();
        }

    }

    private void ReturnToUserAddresses()
    {
        // For UserID 7 this yields UserEdit.aspx?UserID=7&ActiveView=Addresses, reopening the user
        // editor on its addresses view.
        String loc = String.Format("UserEdit.aspx?{0}&{1}", "UserID=" + _UserID, "ActiveView=Addresses");
        Response.Redirect(loc);
    }

    protected void ButtonCancel_Click(object sender, EventArgs e)
    {
        ReturnToUserAddresses();
    }

}
