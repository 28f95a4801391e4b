/*
 * Reads and writes the local SQLite store through DBSetting.SQLiteDBContext, as one shared
 * instance, for VService and Visitors rows. Each method first calls CreateTable, which creates the
 * VService table through code-first when sqlite_master lacks it and caches success in TableExists.
 * Visitors operations are gated on that same VService check. Every method but GetService returns
 * null, false or nothing when the check fails.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using WinFrmTalk.Model;

namespace WinFrmTalk.reception.dao {
    public class VServiceDao {
        //静态初始化实例
        private static readonly VServiceDao instance = new VServiceDao();
        //表是否存在
        private bool TableExists = false;

        /**
         * 将构造方法设置为私有，禁止创建新实例
         */
        private VServiceDao() { }

        /**
         * 返回唯一实例
         */
        public static VServiceDao Instance
        {
            get { return instance; }
        }

        internal bool CreateTable() {
            if (TableExists) return true;
            try {
                var result = DBSetting.SQLiteDBContext.Queryable<sqlite_master>().Where(s => SqlFunc.Equals(s.Name, "VService") && SqlFunc.Equals(s.Type, "table"));
                if (result == null || result.Count() == 0) {
                    // Creates the VService table from its class, with string columns defaulting to
                    // length 100 where the class gives none.
                    DBSetting.SQLiteDBContext.CodeFirst.SetStringDefaultLength(100).InitTables(typeof(VService));
                }
                TableExists = true;
                return true;
            } catch (Exception e) {
                LogUtils.Log(e.Message);
                TableExists = false;
                return false;
            }
        }
        /// <summary>
        /// Saves each entry as an insert or an update. The update is told to skip MsgNum, Content
        /// and LastTime, so the values already stored for those columns are kept.
        /// </summary>
        internal void UpdateCustomer(List<VService> result) {
            if (!CreateTable()) return;
            DBSetting.SQLiteDBContext
                .Saveable(result)
                   .UpdateIgnoreColumns(it => it.MsgNum)
                   .UpdateIgnoreColumns(it => it.Content)
                   .UpdateIgnoreColumns(it => it.LastTime)
                   .ExecuteReturnEntity();
        }

        /// <summary>
        /// The visitor's row; a new one, with nothing unread, when it has none.
        /// </summary>
        internal VService GetService(string userId) {
            CreateTable();
            // Ignores whether the table check succeeded. A missing row yields a fresh VService
            // carrying only the given UserId, which is not saved here.
            return DBSetting.SQLiteDBContext.Queryable<VService>().Single(s => s.UserId == userId) ?? new VService { UserId = userId };
        }

        internal List<Visitors> GetCustomers(string companyMpid) {
            if (CreateTable()) {
                var userid = Applicate.MyAccount.userId;
                var ret_visitors = DBSetting.SQLiteDBContext.Queryable<Visitors>().Where(f => f.CompanyMpId == companyMpid && f.UserId != userid).ToList();
                // Callers must handle null, which comes back both when the table check fails and
                // when UIUtils.IsNull reports the query result.
                if (!UIUtils.IsNull(ret_visitors)) {
                    return ret_visitors;
                } else {
                    return null;
                }
            }
            return null;
        }

        internal bool InsertCustomers(Visitors visitors) {
            if (CreateTable()) {
                // Upsert keyed on UserId: with no stored row the object is inserted, otherwise it
                // is written as an update.
                var old_visitors = DBSetting.SQLiteDBContext.Queryable<Visitors>().Single(f => f.UserId == visitors.UserId);
                var result = 0;
                if (old_visitors == null) {
                    result = DBSetting.SQLiteDBContext.Insertable<Visitors>(visitors).ExecuteCommand();
                } else {
                    result = DBSetting.SQLiteDBContext.Updateable<Visitors>(visitors).ExecuteCommand();
                }

                if (result <= 0) {
                    return false;
                }
                return true;
            }
            return false;
        }

        public void InserOrUpdte_Range(List<VService> list) {
            if (CreateTable()) {

                if (!UIUtils.IsNull(list)) {
                    DBSetting.SQLiteDBContext.Saveable<VService>(list).ExecuteCommand();
                }
            }
        }


        internal void RemoveAll() {
            if (CreateTable()) {
                // Deletes only Visitors rows whose UserType is 1; VService rows and other visitors
                // stay.
                DBSetting.SQLiteDBContext.Deleteable<Visitors>().Where(v => v.UserType == 1).ExecuteCommand();
            }
        }
    }
}
