/*
 * Edit page for one status, chosen by the StatusID query parameter, where -1 means a new status.
 * On first load it fills the name box, the status type dropdown and a grid of 16x16 GIF images
 * from the status image folder. The chosen image file name is carried across postbacks in view
 * state. RowDataBound records which grid row matches that name, so DisplayImageTable can select it
 * after binding. Save loads or creates the status, copies the form values and image choice into
 * it, saves it through the manager and redirects to the list. Built-in statuses are redirected
 * away both on load and on save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DranoTor.BusinessLogic.Managers;
using DranoTor.Data;
using DranoTor.Common;


public partial class status_StatusEditor : System.Web.UI.Page
{
  protected TextBox TextBoxStatusName;
  protected DropDownList DropDownListStatusType;
  protected GridView GridViewStatusImages;
  // Constants
  private const string _BaseImgDir = "~/statusimages/";

  /// <summary>
  /// Set from the query string on every request; -1 marks a new status.
  /// </summary>
  private int _StatusID = -1;
  private string _CurrentImageFileName = String.Empty;
  /// <summary>
  /// Filled in by RowDataBound during DataBind and stays -1 when the current image is not on the
  /// bound grid page.
  /// </summary>
  private int _DefaultSelectedIndex = -1;


  private StatusManager _StatusManager;
  private StatusTypeManager _StatusTypeManager;

  protected void Page_Load(object sender, EventArgs e)
  {
    _StatusManager = new StatusManager(SessionUtil.GetUserIdentity());
    _StatusTypeManager = new StatusTypeManager(SessionUtil.GetUserIdentity());

    // Parsed on postbacks too; a missing or non-numeric parameter makes int.Parse throw.
    _StatusID = int.Parse(Page.Request.Params["StatusID"]);
      
    if (!IsPostBack)
    {
      Status status = null;
      if (_StatusID != -1)
      {
        status = _StatusManager.GetStatus(_StatusID);
        if (status.BuiltIn)
        {
          ReturnStatusList();
          return;
        }
        _CurrentImageFileName = status.StatusImageName; //Store current fileName for Built-in Status image selection during bind later.
      }
      else
      {
        status = _StatusManager.New();
      }
      // A new status stores the empty string here, so the ViewState read on later postbacks still
      // finds a value.
      ViewState["CurrentImageFileName"] = _CurrentImageFileName; //Store in view state.

      if (_StatusID != -1)
      {
        TextBoxStatusName.Text = status.Name;
      }

      InitStatusEditCombo(status); //StatusType dropdown

      DisplayImageTable();

      Page.SetFocus(TextBoxStatusName);
    }
    else
    {
      // Page fields reset on each request, so the image name is restored here for ButtonSave_Click
      // to fall back on when no row is selected.
      _CurrentImageFileName = this.ViewState["CurrentImageFileName"].ToString(); //Retrieve from view state.
    }
    
  }


  private void DisplayImageTable()
  {
    using (DataTable imageDataTable = BuildImageDataTable())
    {
      // Clearing the selection before DataBind matters because RowDataBound runs during binding
      // and sets _DefaultSelectedIndex, which is applied afterwards.
      GridViewStatusImages.SelectedIndex = -1;
      GridViewStatusImages.DataSource = imageDataTable;
      GridViewStatusImages.DataBind();

      if (_DefaultSelectedIndex != -1)
      {
        GridViewStatusImages.SelectedIndex = _DefaultSelectedIndex;
      }
    }
  }

  private DataTable BuildImageDataTable()
  {
    DataTable returnTable = new DataTable();
    returnTable.Columns.Add("FileName", typeof(string));
    returnTable.Columns.Add("FileSizeKb", typeof(int));

    string[] fileEntries = Directory.GetFiles(Server.MapPath(_BaseImgDir), "*.gif", SearchOption.AllDirectories);

    DataRow row;
    FileInfo fileInfo;
    foreach (string currFile in fileEntries)
    {
      row = returnTable.NewRow();
      row["FileName"] = Path.GetFileName(currFile);

      fileInfo = new FileInfo(currFile);;
      // Uses integer division: a 2500-byte file shows 2, and anything under 1024 bytes shows 1
      // rather than 0.
      row["FileSizeKb"] = (fileInfo.Length / 1024 > 0) ? fileInfo.Length / 1024 : 1;
      using (System.Drawing.Image currImage = System.Drawing.Image.FromFile(Path.Combine(_BaseImgDir, currFile)))
      {
        // Only 16x16 images get a row, so other GIFs are silently left out; each image is opened
        // just to read its size and is disposed by the using block.
        if (currImage.Width == 16 && currImage.Height == 16)
        {
          returnTable.Rows.Add(row);
        }
      }
    }

    return returnTable;
  }

  protected void GridViewStatusImages_SelectedIndexChanged(object sender, EventArgs e)
  {
    StoreSelectedImageFileName();
  }

  private void StoreSelectedImageFileName()
  {
    // The grid's data keys must include FileName for this lookup to work.
    string imgFileName = GridViewStatusImages.SelectedDataKey.Values["FileName"].ToString();
    _CurrentImageFileName = imgFileName;
    ViewState["CurrentImageFileName"] = imgFileName;
  }

  protected void GridViewStatusImages_PageIndexChanging(object sender, GridViewPageEventArgs e)
  {
    // The grid does not rebind itself on paging, so the image table is rebuilt from disk, and the
    // current image is reselected if it falls on the new page.
    GridViewStatusImages.PageIndex = e.NewPageIndex;
    DisplayImageTable();
  }

  private void InitStatusEditCombo(Status status)
  {
    DropDownListStatusType.Items.Clear();
   
    List<StatusType> statusTypes = _StatusTypeManager.GetStatusTypes();

    ListItem item;
    foreach (StatusType currStatusType in statusTypes)
    {
      item = new ListItem(currStatusType.Name, currStatusType.StatusTypeID.ToString());
      DropDownListStatusType.Items.Add(item);
    }

    // With -1 nothing is preselected, so the dropdown shows the first listed type.
    if (status.StatusTypeID != -1)
    {
      DropDownListStatusType.SelectedValue = status.StatusTypeID.ToString();
    }
  }

  protected void ButtonSave_Click(object sender, EventArgs e)
  {
    if (Page.IsValid)
    {
      Status status = null;

      //Load new/existing Status object
      if (_StatusID == -1)
      {
        status = _StatusManager.New();
        // Only new statuses get CreatedBy; existing ones keep whatever was loaded.
        status.CreatedBy = SessionUtil.GetUserIdentity().User.UserID;
      }
      else
      {
        status = _StatusManager.GetStatus(_StatusID);
        // The built-in check is repeated here because the status is reloaded on every save.
        if (status.BuiltIn)
        {
          ReturnStatusList();
          return;
        }
      }

      //Set values for Status fields  
      status.Name = TextBoxStatusName.Text.Trim();
      // The selected value is the StatusTypeID string set as each item's value in
      // InitStatusEditCombo.
      status.StatusTypeID = int.Parse(DropDownListStatusType.SelectedValue);
      // With no row selected, the image name kept in view state is used, if there is one.
      if (GridViewStatusImages.SelectedDataKey != null)
      {
        string imgFileName = GridViewStatusImages.SelectedDataKey.Values["FileName"].ToString();
        status.StatusImageName = imgFileName;
      }
      else if (!String.IsNullOrEmpty(_CurrentImageFileName))
      {
        status.StatusImageName = _CurrentImageFileName;
      }

      //Save status
      _StatusManager.Save(status);


      ReturnStatusList();
    }
  }

  protected void ButtonCancel_Click(object sender, EventArgs e)
  {
    ReturnStatusList();
  }

  private void ReturnStatusList()
  {
    Response.Redirect("~/status/Statuses.aspx");
  }

  protected void GridViewStatusImages_RowDataBound(object sender, GridViewRowEventArgs e)
  {
    if (e.Row.RowType == DataControlRowType.DataRow)
    {
      DataRowView rowView = (DataRowView)e.Row.DataItem;
      DataRow row = rowView.Row;
      // Exact, case-sensitive match against the image name held in view state.
      if (row["FileName"].ToString() == _CurrentImageFileName)
      {//Store the grid row index for the default item selected for the current ImageFileName
        // RowIndex counts rows within the current grid page, the same scale that SelectedIndex
        // uses.
        _DefaultSelectedIndex = e.Row.RowIndex;
      }
    }
  }

}
