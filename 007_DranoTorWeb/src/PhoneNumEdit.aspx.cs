/*
 * Adds or edits one phone number for a user. It takes PhoneNumID and UserID request parameters,
 * and both must parse as integers. On first load it fills the phone-type list, then the form from
 * a stored number, or from a new one for that user when PhoneNumID is -1 or lower. Save builds a
 * fresh PhoneNum from the form and hands it to the manager, and both Save and Cancel redirect to
 * the user's edit page with the phone-number view.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DranoTor.BusinessLogic.Managers;
using DranoTor.Data;
using DranoTor.BusinessLogic.QueryHelpers;
using DranoTor.Common.Utility;

public partial class PhoneNumEdit : System.Web.UI.Page
{
    PhoneNumManager _PhoneNumManager;
    PhoneTypeManager _PhoneTypeManager;
    int _PhoneNumID = -1;
    int _UserID = -1;

    protected void Page_Load(object sender, EventArgs e)
    {
        _PhoneNumManager = new PhoneNumManager(SessionUtil.GetUserIdentity());
        _PhoneTypeManager = new PhoneTypeManager(SessionUtil.GetUserIdentity());
    
        _PhoneNumID = int.Parse(Page.Request.Params["PhoneNumID"].ToString());
        _UserID = int.Parse(Page.Request.Params["UserID"].ToString());
        if (!IsPostBack)
        {
            PhoneNum p = null;
            if (_PhoneNumID > -1)
            {
                p = _PhoneNumManager.GetPhoneNum(_PhoneNumID);
            }
            else
            {
                p = _PhoneNumManager.NewPhoneNum(_UserID);
            }
            LoadForm(p);
            SetFocus(TextBoxNumber);
        }
    }
    /// <summary>
    /// Throws DataException when no phone types exist, since the form can't pick a type. Items are
    /// appended without clearing, and LoadForm calls this only on the first load.
    /// </summary>
    private List<PhoneType> LoadPhoneTypes()
    {
        List<PhoneType> pl = _PhoneTypeManager.GetTypes();   
        if (pl.Count == 0)
        {
            throw new System.Data.DataException("Error - no phone types are defined within the system. Phone number assignment cannot proceed.");
        }
        foreach (PhoneType p in pl)
        {
            ListItem li = new ListItem();
            li.Text = p.Name;
            li.Value = p.PhoneTypeID.ToString();
            DropDownListPhoneType.Items.Add(li);
        }
        return pl; 
    }
    private void LoadForm(PhoneNum phone)
    {
        LoadPhoneTypes();
        // SelectedValue is set after the list is filled, so the stored PhoneTypeID can select its
        // matching entry.
        DropDownListPhoneType.SelectedValue = phone.PhoneTypeID.ToString();
        TextBoxNumber.Text = phone.Number;
        TextBoxExt.Text = phone.Extension;
        CheckBoxPrimary.Checked = phone.IsPrimary;
    }
    protected void ButtonSave_Click(object sender, EventArgs e)
    {
        if (Page.IsValid)
        {
            // NewPhoneNum is called here without a user; UserID is set below from the request
            // value, and PhoneNumID keeps -1 for a new number.
            PhoneNum p = _PhoneNumManager.NewPhoneNum();
            p.CreatedBy = SessionUtil.GetUserIdentity().User.UserID;
            p.PhoneNumID = _PhoneNumID;
            p.Number = TextBoxNumber.Text.Trim();
            p.Extension = TextBoxExt.Text.Trim();
            p.PhoneTypeID = int.Parse(DropDownListPhoneType.SelectedItem.Value);
            p.IsPrimary = CheckBoxPrimary.Checked;
            p.UserID = _UserID;

            _PhoneNumManager.SavePhoneNum(p);
            ReturnToUserPhones();
        }
    }
    private void ReturnToUserPhones()
    {
        string qString = $"UserEdit.aspx?UserID={_UserID}&ActiveView=PhoneNums";
        Response.Redirect(qString);
    }
    protected void ButtonCancel_Click(object sender, EventArgs e)
    {
        ReturnToUserPhones();
    }
}
