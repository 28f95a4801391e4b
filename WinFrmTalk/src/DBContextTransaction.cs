using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;

namespace WinFrmTalk
{
    public class DBContextTransaction
    {
        private static bool isRunning = false;
        private static object locker = new object();
        private static object listLocker = new object();
        private static List<Action<SqlSugar.SqlSugarClient>> actions = null;
        /// <summary>
        /// Created on first access.
        /// </summary>
        public static List<Action<SqlSugar.SqlSugarClient>> Actions
        {
            get
            {
                if (actions != null)
                {
                    return actions;
                }
                actions = new List<Action<SqlSugar.SqlSugarClient>>();
                return actions;
            }
        }

        /// <summary>
        /// Queues action for the worker that Start runs.
        /// </summary>
        public static void Add(Action<SqlSugar.SqlSugarClient> action)
        {
            lock (listLocker)
            {
                Actions.Add(action);
            }
        }

        /// <summary>
        /// Starts the background worker that, while running, takes the queued actions in order and
        /// runs each in its own transaction. A failed action is logged and the next one runs.
        /// </summary>
        public static void Start()
        {
            lock (locker)
            {
                if (isRunning)
                {
                    return;
                }
                isRunning = true;
            }
            new Thread(() =>
            {
                while (isRunning)
                {
                    Action<SqlSugar.SqlSugarClient> action = null;
                    lock (listLocker)
                    {
                        if (Actions.Count > 0)
                        {
                            action = Actions[0];
                            Actions.RemoveAt(0);
                        }
                    }
                    if (action == null)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    try
                    {
                        StartTransactionSTA(action);
                    }
                    catch (Exception ex)
                    {
                        LogUtils.Error(ex.Message);
                    }
                }
            })
            { IsBackground = true, Name = "DBContextTransaction" }.Start();
        }

        /// <summary>
        /// Stop and Restart only set the isRunning flag.
        /// </summary>
        public static void Stop()
        {
            isRunning = false;
        }
        public static void Restart()
        {
            isRunning = true;
        }

        /// <summary>
        /// Runs action in one ReadCommitted transaction while holding DBSetting.handle_lock,
        /// waiting up to 10 seconds for it (then it runs without it). Returns true after commit; an
        /// exception rolls back and is rethrown.
        /// </summary>
        public static bool StartTransactionSTA(Action<SqlSugar.SqlSugarClient> action)
        {
            bool committed = false;
            // The context is disposed only after the lock has been released.
            using (var db = DBSetting.SQLiteDBContext)
            {
                bool locked = Monitor.TryEnter(DBSetting.handle_lock, 10000);
                try
                {
                    db.Ado.BeginTran(IsolationLevel.ReadCommitted);
                    if (action != null)
                    {
                        action(db);
                    }
                    db.Ado.CommitTran();
                    committed = true;
                }
                catch (Exception ex)
                {
                    db.Ado.RollbackTran();
                    committed = false;
                    throw ex;
                }
                finally
                {
                    if (locked)
                    {
                        Monitor.Exit(DBSetting.handle_lock);
                    }
                }
            }
            return committed;
        }
    }
}
