/*
 * Reads and writes queued email messages through stored procedures. GetActiveMessages loads every
 * row the active-messages procedure returns and maps each one through RowToEmailMessage. Insert
 * stores a new message and copies the generated EmailMessageID back onto it, and Update later
 * records send attempts and errors against that ID. DeleteInactive removes rows in bulk, while
 * DeleteEmailMessage removes one by ID. A message's ID must therefore come from Insert or a load
 * before Update or DeleteEmailMessage can target it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using DranoTor.Data;

namespace DranoTor.DataAccess
{
    class EmailMessageFactory : FactoryBase
    {
        /// <summary>
        /// Only constructs an empty object; nothing is stored until Insert is called.
        /// </summary>
        public EmailMessage New()
        {
            return new EmailMessage();
        }

        /// <summary>
        /// Which rows count as active is decided inside the procedure. This method adds no filter
        /// and returns an empty list when none match.
        /// </summary>
        public List<EmailMessage> GetActiveMessages()
        {
            List<EmailMessage> mlist = new List<EmailMessage>();
            
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_GetActiveEmailMessages"))
            {
                using (DbDataReader drd = DbHelper.ExecuteReader(cmd))
                {
                    while (drd.Read())
                    {
                        EmailMessage em = New();
                        RowToEmailMessage(drd, em);
                        mlist.Add(em);
                    }
                        
                }

            }
            return mlist;
        }
        
        public void DeleteInactive(bool DeleteSuccessesOnly)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_DeleteInActiveEmailMessages"))
            {
                DBHelper.AddCmdParamBool(cmd, "@SuccessesOnly", DeleteSuccessesOnly);
                DbHelper.ExecuteNonQuery(cmd);
            }
        }

        public void DeleteEmailMessage(int EmailMessageID)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_DeleteEmailMessage"))
            {
                DBHelper.AddCmdParamInt(cmd, "@EmailMessageID", EmailMessageID);
                DbHelper.ExecuteNonQuery(cmd);
            }
        }

        /// <summary>
        /// Only the sending state is written; the addresses, subject, body and Created keep the
        /// values stored at insert time.
        /// </summary>
        public void Update(EmailMessage msg)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_UpdateEmailMessage"))
            {
                DBHelper.AddCmdParamInt(cmd, "@EmailMessageID", msg.EmailMessageID);
                DBHelper.AddCmdParamDateTime(cmd, "@SentDateTime", msg.SentDateTime);
                DBHelper.AddCmdParamDateTime(cmd, "@LastSendAttempt", msg.LastSendAttempt);
                DBHelper.AddCmdParamInt(cmd, "@RetryCounter", msg.RetryCounter);
                DBHelper.AddCmdParamBool(cmd, "@IsActive", msg.IsActive);
                DBHelper.AddCmdParamString(cmd, "@ErrorMessage", msg.ErrorMessage);
                DbHelper.ExecuteNonQuery(cmd);
            }
        }

        public void Insert(EmailMessage msg)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_InsertEmailMessage"))
            {
                DBHelper.AddCmdParamString(cmd, "@OriginEmailAddr", msg.OriginEmailAddr);
                DBHelper.AddCmdParamString(cmd, "@OriginName", msg.OriginName);
                DBHelper.AddCmdParamString(cmd, "@DestEmailAddr", msg.DestEmailAddr);
                DBHelper.AddCmdParamString(cmd, "@DestEmailAddrCC", msg.DestEmailAddrCC);
                DBHelper.AddCmdParamString(cmd, "@DestEmailAddrBCC", msg.DestEmailAddrBCC);
                DBHelper.AddCmdParamString(cmd, "@Subject", msg.Subject);
                DBHelper.AddCmdParamString(cmd, "@MessageBody", msg.MessageBody);
                DBHelper.AddCmdParamDateTime(cmd, "@Created", msg.Created);
                
                    // we need the EmailMessageID so we know where to resend from if the app crashes
                using(DbDataReader dr =  DbHelper.ExecuteReader(cmd))
                {
                    if (dr.Read())
                    {
                        // If the procedure returns no row, msg.EmailMessageID keeps whatever value
                        // it had before the call.
                        msg.EmailMessageID = (int)dr["EmailMessageID"];
                    }
                }
            }
            
        }

        private static void RowToEmailMessage(DbDataReader dr, EmailMessage msg)
        {
            // EmailMessageID is cast directly and throws on DBNull; every other column goes
            // through a GetSafe helper.
            msg.EmailMessageID = (int)dr["EmailMessageID"];
            msg.OriginEmailAddr = DBHelper.GetSafeString(dr, "OriginEmailAddr");
            msg.OriginName = DBHelper.GetSafeString(dr, "OriginName");
            msg.DestEmailAddr = DBHelper.GetSafeString(dr,"DestEmailAddr");
            msg.DestEmailAddrCC = DBHelper.GetSafeString(dr, "DestEmailAddrCC");
            msg.DestEmailAddrBCC = DBHelper.GetSafeString(dr, "DestEmailAddrBCC");
            msg.Subject = DBHelper.GetSafeString(dr, "Subject");
            msg.MessageBody = DBHelper.GetSafeString(dr, "MessageBody");
            msg.Created = DBHelper.GetSafeDateTime(dr, "Created");
            msg.SentDateTime = DBHelper.GetSafeDateTime(dr, "SentDateTime");
            msg.LastSendAttempt = DBHelper.GetSafeDateTime(dr, "LastSendAttempt");
            msg.RetryCounter = DBHelper.GetSafeInt(dr, "RetryCounter");
            msg.IsActive = DBHelper.GetSafeBool(dr, "IsActive");
            msg.ErrorMessage = DBHelper.GetSafeString(dr, "ErrorMessage");
            
        }

    }
}
