/*
 * Writes visitor records to the local database, each call inside
 * DBContextTransaction.StartTransactionSTA. A downloaded batch is merged against every stored row
 * at once: unknown ids become inserts stamped with the current service's companyMpId, and known
 * ids get the server's fields copied onto the stored row. Inserts and updates each go out as one
 * bulk command. Single columns are changed by an UPDATE keyed by UserId.
 */
using SqlSugar;
using System.Collections.Generic;
using System.Linq;

namespace WinFrmTalk.Model.dao
{
    public class VisitorsDao
    {
        public static VisitorsDao Instance { get; } = new VisitorsDao();

        private VisitorsDao() { }

        /// <summary>
        /// Stores visitors downloaded from the server in one transaction: new ones are inserted as
        /// visitors of the signed-in company, and known ones get the downloaded fields (the remark
        /// is the server's note, as the visitor's panel shows it), keeping what was stored locally
        /// (note, contact details, pin).
        /// </summary>
        public void InserOrUpdteDown(List<Visitors> list)
        {
            DBContextTransaction.StartTransactionSTA(db =>
            {
                // ToDictionary throws on a repeated key, so this relies on stored UserIds being
                // unique, as the primary key makes them.
                var stored = db.Queryable<Visitors>().ToList().ToDictionary(v => v.UserId);
                var inserts = new List<Visitors>();
                var updates = new List<Visitors>();
                foreach (var item in list)
                {
                    Visitors old;
                    if (!stored.TryGetValue(item.UserId, out old))
                    {
                        item.CompanyMpId = Applicate.MyService.companyMpId;
                        inserts.Add(item);
                        continue;
                    }
                    // Copying onto old, not writing item, keeps Note, Email, Telephone, TopTime
                    // and the other unlisted columns as stored, since the whole old row is written
                    // back.
                    old.NickName = item.NickName;
                    old.CreateTime = item.CreateTime;
                    old.LastTime = item.LastTime;
                    old.Status = item.Status;
                    old.IsSendMsg = item.IsSendMsg;
                    old.FromDevice = item.FromDevice;
                    old.Keyword = item.Keyword;
                    old.RemarkName = item.RemarkName;
                    old.realUser = item.realUser;
                    updates.Add(old);
                }
                if (inserts.Count > 0)
                {
                    db.Insertable(inserts).ExecuteCommand();
                }
                if (updates.Count > 0)
                {
                    db.Updateable(updates).ExecuteCommand();
                }
            });
        }

        public void UpdateRemarkName(string userId, string remark)
        {
            Update(userId, "RemarkName", remark);
        }

        public void UpdateCompanyMpId(string userId, string companyMpId)
        {
            Update(userId, "CompanyMpId", companyMpId);
        }

        private void Update(string userId, string column, string value)
        {
            // column is joined into the SQL text as a column name, so it must be a Visitors
            // column; value and userId go as parameters.
            DBContextTransaction.StartTransactionSTA(db => db.Ado.ExecuteCommand("UPDATE Visitors SET " + column + " = @value WHERE UserId = @userId",
                new SugarParameter("@value", value), new SugarParameter("@userId", userId)));
        }
    }
}
