/*
 * Downloads the visitors changed since this client last quit and stores them locally. StartDown
 * keeps the completion callback and sends a GET request. A successful reply is mapped into
 * Visitors rows on a background task and written through VisitorsDao, and only then is the
 * callback invoked with true. A failed request invokes it with false. The callback runs at most
 * once per StartDown.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WinFrmTalk.Model;
using WinFrmTalk.Model.dao;

namespace WinFrmTalk
{
    public class SyncVisitorsData
    {
        private Action<bool> mComptListener;
        public void StartDown(Action<bool> comptListener)
        {
            mComptListener = comptListener;
            DownVisitors();
        }
        private void DownVisitors()
        {
            // The stored quit time is multiplied by 1000, then 5000 is subtracted so the window
            // overlaps a little: a stored "1600000000" gives "1599999995000". With nothing stored,
            // a fixed start time is used.
            string offlineTime = LocalDataUtils.GetStringData(Applicate.QUIT_TIME, "");
            if (UIUtils.IsNull(offlineTime))
            {
                offlineTime = "1546315200000";
            }else {
                offlineTime = (Convert.ToDouble(offlineTime) * 1000 - 5000).ToString();
            }
            string time = Applicate.MyAccount.OfflineTime + "000";
            LogUtils.Save("queryLastVisitorList:"+time+" - "+offlineTime);
            HttpUtils.Instance
                .Get()
                .Url(Applicate.URLDATA.data.apiUrl + "customerService/queryLastVisitorList")
                .AddParams("companyMpId", Applicate.MyService.companyMpId)
                .AddParams("startTime", offlineTime)
                .Build(false)
                .ExecuteJson<List<SVisitors>>((sccess, list) =>
                {
                    if (sccess)
                    {
                        // The database write runs off the response callback, and completion is
                        // reported only after it finishes.
                        Task.Factory.StartNew(() =>
                        {
                            UpdateVisitorsData(list);
                            Compt(true);
                        });
                    }
                    else
                    {
                        LogUtils.Log("DownFriend  Error");
                        Compt(false);
                    }
                });
        }

        private void UpdateVisitorsData(List<SVisitors> list)
        {
            if (!UIUtils.IsNull(list))
            {
                List<Visitors> visitors = new List<Visitors>();
                foreach (var item in list)
                {
                    Visitors vis = new Visitors();
                    vis.UserId = item.visitorId;
                    // Server times are divided by 1000 using integer division: 1600000000123
                    // becomes 1600000000.
                    vis.CreateTime = item.createTime / 1000;
                    vis.Status = item.state;
                    vis.NickName = item.visitorName;
                    vis.LastTime = item.modifyTime / 1000;
                    vis.IsSendMsg = item.isSendMsg;
                    vis.FromDevice = item.ispc;
                    vis.Keyword = item.keyword;
                    vis.RemarkName = item.note;
                    vis.realUser = item.realUser;
                    // A visitor is kept unless its state is 3 and it is assigned to a different
                    // service user. Visitors assigned to the current account are kept whatever
                    // their state.
                    if (item.state != 3 || string.Equals(item.currentService_userId, Applicate.MyAccount.userId))
                        visitors.Add(vis);
                }
                VisitorsDao.Instance.InserOrUpdteDown(visitors);
            }
        }

        private void Compt(bool success)
        {
            if (mComptListener != null)
            {
                HttpUtils.Instance.Invoke(mComptListener, success);
                // Cleared after use, so a later Compt does nothing until StartDown sets a new
                // listener.
                mComptListener = null;
            }
        }
    }
}
