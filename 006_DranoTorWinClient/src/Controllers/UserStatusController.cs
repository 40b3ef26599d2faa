using System;
using System.Reflection;
using DranoTor.WinClient.DataManagers;
using DranoTor.WinClient.Utility;
using DranoTor.WinClient.WebService;

namespace DranoTor.WinClient.Controllers
{
    /// <summary>Changes one user's status through the service and then reloads the status board.</summary>
    public class UserStatusController
    {
        /// <summary>The status types every site has; the names equal StatusTypeName and the built-in statuses' names.</summary>
        public enum BuiltInStatus
        {
            In,
            Out,
            Unavailable
        }

        private readonly UserStatus _UserStatus;
        private readonly bool _UserInitiated;

        public UserStatusController(UserStatus us, bool UserInitiated)
        {
            _UserStatus = us;
            _UserInitiated = UserInitiated;
        }

        /// <summary>A copy of the status to change and send, leaving the cached one as it is.</summary>
        public static UserStatus GetUpdatableUserStatus(UserStatus us)
        {
            UserStatus copy = new UserStatus();
            foreach (PropertyInfo p in typeof(UserStatus).GetProperties())
                p.SetValue(copy, p.GetValue(us, null), null);
            return copy;
        }

        /// <summary>
        /// Sets the status StatusID. UserIdle is the idle flag sent with it; ApplyClearRules applies the
        /// StatusEventsClearStatusComments/DueBack settings; RefreshList reloads the board afterwards.
        /// </summary>
        public void QuickStatusUpdate(int StatusID, bool UserIdle, bool ApplyClearRules, bool RefreshList)
        {
            UserStatus us = GetUpdatableUserStatus(_UserStatus);
            Status st = StatusDataManager.GetInstance().StatusList.Find(s => s.StatusID == StatusID);
            us.StatusID = StatusID;
            us.UserIdle = UserIdle;
            us.StatusLastMod = DateTime.Now;
            if (st != null)
            {
                us.StatusName = st.Name;
                us.StatusTypeName = st.StatusTypeName;
                us.StatusImageName = st.StatusImageName;
            }
            if (ApplyClearRules)
            {
                if (ClearRuleApplies(UserSettings.GetInstance().StatusEventsClearStatusComments, us.StatusTypeName))
                    us.StatusComments = string.Empty;
                if (ClearRuleApplies(UserSettings.GetInstance().StatusEventsClearStatusDueBack, us.StatusTypeName))
                {
                    us.DueBack = DateTime.MinValue;
                    us.DueBackIgnoreTime = false;
                }
            }
            Send(us, RefreshList);
        }

        /// <summary>Sets the status comment only.</summary>
        public void QuickStatusCommentUpdate(string Comment)
        {
            UserStatus us = GetUpdatableUserStatus(_UserStatus);
            us.StatusComments = Comment;
            us.StatusLastMod = DateTime.Now;
            Send(us, true);
        }

        private static bool ClearRuleApplies(string rule, string statusTypeName)
        {
            switch (rule)
            {
                case "Always": return true;
                case "WhenSettingStatusIn": return statusTypeName == BuiltInStatus.In.ToString();
                case "WhenSettingStatusOut": return statusTypeName == BuiltInStatus.Out.ToString();
                case "WhenSettingStatusUnAvail": return statusTypeName == BuiltInStatus.Unavailable.ToString();
                default: return false;
            }
        }

        private void Send(UserStatus us, bool RefreshList)
        {
            try
            {
                using (Service svc = WebServiceFactory.GetWebService())
                    svc.UpdateUserStatus(us);
                if (RefreshList)
                    UserStatusDataManager.GetInstance().RefreshDataAsync(_UserInitiated);
            }
            catch (Exception ex)
            {
                ServiceExceptionHelper.GetInstance().ProcessError(ex, _UserInitiated);
            }
        }
    }
}
