/*
 * User control that picks a time of day from hour, minute and AM/PM drop-down lists. On the first
 * render, a DateTimeValue set by the host page is pushed into the lists by DisplayTime. On
 * postback, ParseTime rebuilds DateTimeValue from the selections, so the value is only current
 * after this control's Page_Load has run.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace DranoTorWeb.controls
{
    public partial class TimeSelect : System.Web.UI.UserControl
    {
        /* Member Vars */
        private DateTime _DateTimeValue = DateTime.MinValue;

        /* Properties */
        public DateTime DateTimeValue { get {return _DateTimeValue;} set {_DateTimeValue = value;}}


        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (_DateTimeValue != DateTime.MinValue)
                {
                    // Display time that has been set by programmer
                    DisplayTime();
                }
            }
            else
            {
                // Get time from user drop down selection
                ParseTime();
            }
        }

        /* Private Methods */
        private void ParseTime()
        {
            string tempVal;

            tempVal = string.Format("{0}:{1}:00 {2}",
                DropDownListHour.SelectedValue,
                DropDownListMinute.SelectedValue,
                DropDownListAmPm.SelectedValue);

            // With no date in the text, a successful parse gives today's date at that time, so
            // "3:05:00 PM" gives 15:05. A failed parse leaves _DateTimeValue at DateTime.MinValue.
            DateTime.TryParse(tempVal, out _DateTimeValue);
        }

        private void DisplayTime()
        {
            int hour, minute;
            bool isAM;

            hour = _DateTimeValue.TimeOfDay.Hours;
            minute = _DateTimeValue.TimeOfDay.Minutes;
            isAM = true;

            // Converts 24-hour to 12-hour time: 15 gives 3 PM, 12 stays 12 PM, and 0 stays 0 AM
            // until the line below turns it into 12.
            if (hour >= 12)
            {
                if (hour > 12)
                    hour -= 12;
                isAM = false;
            }
            if (hour == 0) hour = 12; // 12:xx AM: the list has no hour 0

            DropDownListHour.Text = hour.ToString();
            // Minutes are written without padding, for example 5 becomes "5", so this selects a
            // list item whose value has that form.
            DropDownListMinute.Text = minute.ToString();
            // Index 0 is assumed to be AM and index 1 PM.
            DropDownListAmPm.SelectedIndex = (isAM) ? 0 : 1;
        }
    }
}
