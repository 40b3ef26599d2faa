/*
 * Fills a drop-down with the departments returned by DeptManager, puts an Everyone entry with ID
 * -1 at the top, and exposes the selected department's ID and name through properties. The list is
 * filled only on the first load. On later postbacks the current selection is read back into the
 * fields, and a selection change also raises DeptSelected for the hosting page.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DranoTor.BusinessLogic.Managers;
using DranoTor.BusinessLogic;
using DranoTor.Data;

namespace DranoTorWeb.controls
{
    public partial class DeptCombo : System.Web.UI.UserControl
    {
        #region Methods (3) 

        /// <summary>
        /// Called when the page loads...
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            _DeptManager = new DeptManager(SessionUtil.GetUserIdentity());
            if (!IsPostBack)
            {
                PopulateDeptCombo();
            }
            else
            {
                // The list is not refilled on postback, so the posted selection is read here;
                // every item value is a DeptID or -1, so int.Parse succeeds.
                _SelectedDeptID    = int.Parse (this.DropDownListDepts.SelectedItem.Value);
                _SelectedDeptName  = this.DropDownListDepts.SelectedItem.Text;
            }
        }
        // Private Methods (1) 

        /// <summary>
        /// Populate the department combo...
        /// </summary>
        private void PopulateDeptCombo()
        {
            List<Dept> deptList = _DeptManager.GetDepts();

            foreach (Dept dept in deptList)
            {
                DropDownListDepts.Items.Add(new ListItem(dept.Name, dept.DeptID.ToString()));
            }

            // Inserted at index 0 after the loop so Everyone comes first and is the item selected
            // by default.
            DropDownListDepts.Items.Insert(0, new ListItem(_EVERYONE, _EVERYONE_ID.ToString()));
        }
        protected void DropDownListDepts_SelectedIndexChanged(object sender, EventArgs e) {
            _SelectedDeptID    = int.Parse (this.DropDownListDepts.SelectedItem.Value);
            _SelectedDeptName  = this.DropDownListDepts.SelectedItem.Text;
            if(DeptSelected != null)
                DeptSelected(sender, e);
        }

        public event System.EventHandler DeptSelected;
        const string _EVERYONE      = "Everyone";
        const int _EVERYONE_ID      = -1;

        /// <summary>
        /// Defaults match the Everyone item, so the properties report it until a postback reads the
        /// real selection.
        /// </summary>
        private int     _SelectedDeptID   = _EVERYONE_ID; 
        private string  _SelectedDeptName = _EVERYONE;

        private DeptManager _DeptManager;

        public string SelectedDeptName {
            get {
                return (_SelectedDeptName);
            }
            set {
                _SelectedDeptName = value;
            }
        }
        public int SelectedDeptID {
            get {
                return (_SelectedDeptID);
            }
            set {
                _SelectedDeptID = value;
            }
        }
        #endregion Methods 
    }
}
