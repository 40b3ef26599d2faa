/*
 * Lists public comments in a sortable, paged grid and lets the user create, edit and delete them.
 * The sort phrase and the ID of the comment being edited live in view state between postbacks. The
 * grid is rebound from a fresh table after every save, delete, page switch or sort, and the edit
 * panel is hidden on each postback unless a select or new-comment handler shows it again in the
 * same request.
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

public partial class datatypes_StatusComments : System.Web.UI.Page
{
    private CommentManager _CommentManager;

    protected void Page_Load(object sender, EventArgs e)
    {
        _CommentManager = new CommentManager(SessionUtil.GetUserIdentity());

        // Defaults: sort by CommentID, and -1 as the edited comment ID until a row or the new
        // button sets one.
        if (ViewState["SortPhrase"] == null)
            ViewState["SortPhrase"] = "CommentID";

        if (ViewState["EditCommentID"] == null)
            ViewState["EditCommentID"] = -1;

        if (!IsPostBack)
            PopulateCommentGrid();
        else
            PanelEditComment.Visible = false;
    }
    private void PopulateCommentGrid()
    {
        using (DataTable dt = _CommentManager.GetPublicCommentsDataTable())
        {
            using (DataView dv = new DataView(dt))
            {
                // The stored phrase, such as "CommentText DESC", is applied on each bind.
                dv.Sort = ViewState["SortPhrase"].ToString();
                GridViewComments.DataSource = dv;
                GridViewComments.DataBind();
            }
        }

    }
    protected void GridViewComments_SelectedIndexChanged(object sender, EventArgs e)
    {
        int commentID = (int)GridViewComments.SelectedDataKey.Values["CommentID"];
        Comment comment = _CommentManager.GetComment(commentID, false);
        if ( comment != null )
            EditComment(comment);
    }
    private void EditComment(Comment comment)
    {
        PanelEditComment.Visible = true;
        ViewState["EditCommentID"] = comment.CommentID;
        TextBoxCommentText.Text = comment.CommentText;

        Page.SetFocus(TextBoxCommentText );
    }
    protected void ButtonSave_Click(object sender, EventArgs e)
    {
        if (Page.IsValid)
        {
            Comment comment = _CommentManager.New();
            // The ID comes from the last EditComment call, not from the grid, so it reflects
            // whichever comment was selected or created before this postback.
            comment.CommentID = (int)ViewState["EditCommentID"];
            comment.CommentText = TextBoxCommentText.Text.Trim();
            // Without a signed-in identity the handler returns and nothing is saved or rebound.
            if (SessionUtil.GetUserIdentity() == null)
                return;
            comment.CreatedBy = SessionUtil.GetUserIdentity().User.UserID;
            _CommentManager.Save(comment);
            PopulateCommentGrid();
        }
    }
    protected void ButtonNewComment_Click(object sender, EventArgs e)
    {
        Comment comment = _CommentManager.New();
        EditComment(comment);
    }
    protected void GridViewComments_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        int commentID = (int)GridViewComments.DataKeys[e.RowIndex].Values["CommentID"];

        // Only the ID and the deletion stamp are set on a new object before it goes to Delete.
        Comment comment = _CommentManager.New();
        comment.CommentID = commentID;
        if (SessionUtil.GetUserIdentity() == null)
            return;
        comment.DeletedBy = SessionUtil.GetUserIdentity().User.UserID;
        comment.DeletedDateTime = DateTime.Now;

        _CommentManager.Delete(comment);
        PopulateCommentGrid();
    }
    protected void GridViewComments_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridViewComments.PageIndex = e.NewPageIndex;
        PopulateCommentGrid();
    }
    protected void GridViewComments_Sorting(object sender, GridViewSortEventArgs e)
    {
        // The direction flips on each click regardless of column: from the default CommentID, a
        // click on CommentText gives "CommentText DESC", a second click "CommentText ASC".
        if (ViewState["SortPhrase"].ToString().IndexOf("DESC") > -1)
        {
            ViewState["SortPhrase"] = e.SortExpression + " ASC";
        }
        else
        {
            ViewState["SortPhrase"] = e.SortExpression + " DESC";
        }

        PopulateCommentGrid();
    }
}
