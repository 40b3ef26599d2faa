/*
 * Stores status watches, each a pair of observer user and subject user plus flags choosing which
 * of the in, out and unavailable statuses are observed. SaveStatusWatchList brings the stored set
 * for one observer in line with a wanted list: it first deletes stored pairs missing from the
 * list, then updates pairs already stored and inserts the rest. Insert and Update refuse a watch
 * with no flag set, and Insert also refuses a pair that already exists. No access check is made
 * here.
 */
using System.Collections.Generic;
using DranoTor.Data;
using DranoTor.DataAccess;
using DranoTor.BusinessLogic.Utility;

namespace DranoTor.BusinessLogic.Managers
{
    public class StatusWatchManager : Manager
    {
        private readonly StatusWatchFactory _StatusWatchFact = new StatusWatchFactory();

        public StatusWatchManager(UserIdentity ui)
            : base(ui)
        {
        }

        public StatusWatch New()
        {
            return _StatusWatchFact.New();
        }

        public List<StatusWatch> GetByObserverID(int UserID)
        {
            Logger.Information("Getting status watch listing for user id {0}", UserID);

            return _StatusWatchFact.GetByObserverID(UserID);
        }

        public StatusWatch GetByObserverSubject(int ObserverUserID, int SubjectUserID)
        {
            Logger.Information("Getting status watch (observer user id = {0}, subject = {1}", ObserverUserID, SubjectUserID);

            return _StatusWatchFact.GetByObserverSubject(ObserverUserID, SubjectUserID);
        }

        public void SaveStatusWatchList(int UserID, List<StatusWatch> list)
        {
            // Stored watches are fetched by UserID as observer, while list entries are matched on
            // both IDs. Example: stored (5,8) and (5,9), wanted (5,9) and (5,12), so (5,8) is
            // deleted, (5,9) updated and (5,12) inserted.
            List<StatusWatch> storedWatches = GetByObserverID(UserID);

            bool Found;

            // delete the ones we don't need anymore...
            foreach (StatusWatch stored in storedWatches)
            {
                Found = false;

                // Compares each stored watch against every wanted one, so the work grows with the
                // product of the two list sizes.
                foreach (StatusWatch wanted in list)
                {
                    if ((stored.ObserverUserID == wanted.ObserverUserID) && (stored.SubjectUserID == wanted.SubjectUserID))
                    {
                        Found = true; // prevent deletion...

                        break;
                    }
                }

                if (!Found)
                {
                    // Deleting comes before the insert pass, so only pairs the list no longer
                    // names are removed.
                    Delete(stored);
                }
            }

            // update the existing, and insert the new
            StatusWatch wa;

            foreach (StatusWatch st in list)
            {
                // One lookup per wanted entry decides between update and insert.
                wa = GetByObserverSubject(st.ObserverUserID, st.SubjectUserID);

                if (wa != null)
                {
                    Update(st);
                }
                else
                {
                    Insert(st);
                }
            }
        }

        public void Update(StatusWatch st)
        {
            // Requires at least one flag; a watch observing nothing raises DataException and is
            // not written.
            if (!st.ObserveIn && !st.ObserveOut && !st.ObserveUnavailable)
            {
                throw new System.Data.DataException("Must specify a combination of in, out, and / or unavailable statuses to observe");
            }

            _StatusWatchFact.Update(st);
        }

        public void Insert(StatusWatch st)
        {
            if (!st.ObserveIn && !st.ObserveOut && !st.ObserveUnavailable)
            {
                throw new System.Data.DataException("Must specify a combination of in, out, and / or unavailable statuses to observe");
            }

            // The observer and subject pair acts as the key, so a second insert for the same pair
            // throws instead of adding a duplicate.
            StatusWatch st1 = _StatusWatchFact.GetByObserverSubject(st.ObserverUserID, st.SubjectUserID);

            if (st1 != null)
            {
                throw new System.Data.DataException("This observer / subject combination already exists");
            }

            _StatusWatchFact.Insert(st);
        }

        public void Delete(StatusWatch st)
        {
            // No flag check is made on delete, so any watch can be removed.
            _StatusWatchFact.Delete(st);
        }
    }
}
