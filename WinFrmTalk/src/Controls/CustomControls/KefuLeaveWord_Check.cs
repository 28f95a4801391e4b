/*
 * A leave-word board: a tab strip filters by state, a time-scope search sets the range, and a
 * paged list shows one row per word with a detail view beside it. kefuLeaves holds the loaded word
 * models for id lookups, while the adapter and the XListView hold the rows, and every insert or
 * removal is applied to both by the same index. leaveCount feeds the "总计" label and
 * RefreshLeaveCount broadcasts the unprocessed count. Messenger events for state changes and new
 * words patch the list in place or reload the current tab. LeaveWordDetail must be assigned before
 * Load, because BindData hides it.
 */
using log4net;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinFrmTalk.Model;
using WinFrmTalk.reception;
using WinFrmTalk.Web.Tcp;

namespace WinFrmTalk.Controls.CustomControls
{
    /// <summary>
    /// 留言板
    /// </summary>
    public partial class KefuLeaveWord_Check : UserControl
    {
        /// <summary>
        /// Set true when a page returns fewer than pageSize rows, which stops footer paging. Tab
        /// switches and the "visitors_leave_add" and "update_leave" events set it back to false.
        /// </summary>
        private bool GetAllDatas = false;//是否已获取全部数据
        private bool isChange;
        /// <summary>
        /// startTime and endTime are the range used by the tab, paging and reload requests; only
        /// the time-scope search replaces them. Each request multiplies them by 1000.
        /// </summary>
        private long startTime = 0L;
        private long endTime = UIUtils.CurrentTimeMillis();
        /// <summary>
        /// The total shown in labCount. A list load sets it to the server count; deletes, inserts
        /// and removals then move it up or down by one.
        /// </summary>
        private int leaveCount = 0;
        /// <summary>
        /// The last page asked for by footer paging; reset to 0 before every full reload.
        /// </summary>
        private int page = 0;
        private int pageSize = 30;
        private bool isLoad = false;
        private bool isLoadData = false;
        /// <summary>
        /// Starts at -1 to match the "-1" list that BindData asks for on load.
        /// </summary>
        private int TilteIndex = -1;  // -1=全部  0=未处理   2=已处理
        /// <summary>
        /// Null until the first list response. Its order can differ from the adapter's rows, so it
        /// is only searched by id.
        /// </summary>
        private List<KefuLeaveWord> kefuLeaves;
        private View.list.KefuLeaveWordAdapter LeaveWordAdapter = new View.list.KefuLeaveWordAdapter();
        /// <summary>
        /// The highlighted row, null until the first left-click on a row.
        /// </summary>
        public KefuCheckItem SelectItem;
        /// <summary>
        /// 显示留言详情
        /// </summary>
        [Browsable(false)]
        public KefuLeaveWordDetail LeaveWordDetail { get; set; }
        private LodingUtils loding;
        /// <summary>
        /// 构造函数
        /// </summary>
        public KefuLeaveWord_Check()
        {
            InitializeComponent();

            // Row clicks, the delete menu and the processed/unprocessed menu all come back into
            // this control through these adapter callbacks.
            LeaveWordAdapter.ClickItem = new MouseEventHandler(OnItemLeaveWord);
            LeaveWordAdapter.MenuClick = new View.list.MenuDeleteEventHandler(OnMenuClickItem);
            LeaveWordAdapter.HandlerMenu = new View.list.HandlerMenuEventHandler(OnHandlerMenu);

            userTimeScope1.OnLeaveSearch += UserTimeScope1_OnLeaveSearch;
            xListView.FooterRefresh += XListView_FooterRefresh;

            Messenger.Default.Register<KefuLeaveWord>(this, "update_leaveword_state", delegate (KefuLeaveWord item)
            {
                UpdateLeaveWord(item);
            }, false);
            // A new word reloads page 0 of the current tab. TilteIndex only ever holds -1, 0 or 2,
            // so exactly one branch runs. The adapter's local data and the unprocessed count are
            // then updated.
            Messenger.Default.Register<string>(this, "visitors_leave_add", delegate (string msg)
            {
                page = 0;
                GetAllDatas = false;
                if (TilteIndex == -1)
                {
                    RequestLeaveWordList("-1");
                }
                else if (TilteIndex == 0)
                {
                    RequestLeaveWordList("0");
                }
                else if (TilteIndex == 2)
                {
                    RequestLeaveWordList("2");
                }

                LeaveWordAdapter.SetLocalData(msg);
                RefreshLeaveCount();
            }, false);

            // Passes TilteIndex as the state, so the empty-list early return in CheckLeaveWords
            // never fires from here. A content of "2" or "-1" also updates the adapter's local
            // data; any other content only refreshes the row.
            Messenger.Default.Register<MessageObject>(this, "update_leave", delegate (MessageObject msg)
            {
                GetAllDatas = false;
                CheckLeaveWords(TilteIndex, msg.objectId);

                if (msg.content == "2")
                {
                    LeaveWordAdapter.UpdateLocalData(msg.objectId);
                }
                if (msg.content == "-1")
                {
                    LeaveWordAdapter.SetLocalData(msg.objectId);
                }
                RefreshLeaveCount();
            }, false);
        }
        /// <summary>
        /// The search always reloads page 0 with the current tab's state. GetAllDatas is only
        /// recomputed if the request succeeds.
        /// </summary>
        private void UserTimeScope1_OnLeaveSearch(long start, long end)
        {
            startTime = start;
            endTime = end;
            page = 0;

            HttpUtils.Instance.Get().Url(Applicate.URLDATA.data.apiUrl + "customerService/leaveWordList")
                .AddParams("access_token", Applicate.Access_Token)
                .AddParams("companyMpId", Applicate.MyService.companyMpId)
                .AddParams("state", TilteIndex.ToString())
                .AddParams("startTime", (start * 1000).ToString())
                .AddParams("endTime", (end * 1000).ToString())
                .AddParams("page", "0")
                .AddParams("pageSize", pageSize.ToString())
                .Build(false).ExecuteJson<LeaveWordService>((success, result) =>
                {
                    if (success)
                    {
                        try
                        {
                            kefuLeaves = LeaveWordServiceManage.ToLeaveWord(result.leaveWordList);
                            LeaveWordAdapter.BindData(kefuLeaves, true);
                            xListView.SetAdapter(LeaveWordAdapter, true);
                            RefreshLeaveCount();
                            // With pageSize 30, a page of 30 rows leaves paging open, while a page
                            // of 12 sets GetAllDatas and stops the footer.
                            GetAllDatas = result.leaveWordList.Count < pageSize;
                            leaveCount = result.count;
                            UpdateTextCount();

                            // Hides the detail when the selected word falls outside the new range,
                            // compared on the same ×1000 scale the request used. With no row
                            // selected, SelectItem is null here, so the catch below logs it after
                            // the list and count have already been updated.
                            if (SelectItem.LeaveWord.Datetime < (start * 1000) || SelectItem.LeaveWord.Datetime > (end * 1000))
                            {
                                LeaveWordDetail.Visible = false;
                            }

                        }
                        catch (Exception ex)
                        {
                            LogUtils.Error(ex.Message);
                        }
                    }
                });
        }

        #region 控件事件
        /// <summary>
        /// 加载窗体时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KefuLeaveWord_Check_Load(object sender, EventArgs e)
        {
            // Nothing loads, and no request is sent, unless Program.IsRunning is true.
            if (!Program.IsRunning)
            {
                return;
            }
            // BindData empties the rows and requests the full list before local data is read, and
            // the unprocessed count is broadcast last.
            BindData();
            LeaveWordAdapter.GetLocalData();
            RefreshLeaveCount();
            isLoad = true;
        }

        /// <summary>
        /// 列表右键菜单 ： 删除 操做 触发
        /// </summary>
        /// <param name="item"></param>
        private void OnMenuClickItem(KefuCheckItem item)
        {
            Console.WriteLine(item.LeaveWord.Content);
            HttpUtils.Instance.Get().Url(Applicate.URLDATA.data.apiUrl + "customerService/deleteLeaveWord")
                .AddParams("leaveWordId", item.LeaveWord.LeaveWordId)
                .AddParams("companyMpId", Applicate.MyService.companyMpId)
               .Build(false).Execute((success, result) =>
               {
                   if (success)
                   {
                       // The index is looked up by id before any removal, because removing from
                       // the list view and then the adapter would shift it. The detail is cleared
                       // and hidden even if it showed a different word.
                       int index = LeaveWordAdapter.GetIndexById(item.LeaveWord.LeaveWordId);
                       xListView.RemoveItem(index);
                       RemoveData(item.LeaveWord);
                       LeaveWordAdapter.RemoveData(index);
                       LeaveWordAdapter.UpdateLocalData(item.LeaveWord.LeaveWordId);
                       RefreshLeaveCount();
                       leaveCount--;
                       UpdateTextCount();

                       LeaveWordDetail.leaveWordData = null;
                       LeaveWordDetail.Visible = false;
                   }
               });
        }

        /// <summary>
        /// 列表右键菜单 ： 已处理  未处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="item"></param>
        private void OnHandlerMenu(object sender, EventArgs e, KefuCheckItem item)
        {
            // When the detail view shows this same word, the toggle is left to the detail view,
            // given the current status. Otherwise the status flips locally before the request, for
            // example 0 becomes 2 and 2 becomes 0.
            if (LeaveWordDetail != null && LeaveWordDetail.leaveWordData != null && LeaveWordDetail.leaveWordData.LeaveWordId == item.LeaveWord.LeaveWordId)
            {
                LeaveWordDetail.ListMenuClick(sender, e, item.LeaveWord.Status);
                return;
            }

            item.LeaveWord.Status = item.LeaveWord.Status == 0 ? 2 : 0;
            UpdateLeaveWordState(item.LeaveWord);
        }

        /// <summary>
        /// 更改留言状态
        /// </summary>
        /// <param name="leaveWordData"></param>
        private void UpdateLeaveWordState(KefuLeaveWord leaveWordData)
        {
            // The request state is derived from the already flipped status: 0 sends -1, and any
            // other value sends 2.
            int state = leaveWordData.Status == 0 ? -1 : 2;
            HttpUtils.Instance.InitHttp(this);
            HttpUtils.Instance.Get().Url(Applicate.URLDATA.data.apiUrl + "customerService/updateLeaveWord")
                 .AddParams("access_token", Applicate.Access_Token)
                 .AddParams("leaveWordId", leaveWordData.LeaveWordId)
                 .AddParams("companyMpId", Applicate.MyService.companyMpId)
                 .AddParams("state", state.ToString())
                 .Build(false).Execute((success, result) =>
                 {
                     try
                     {
                         if (success)
                         {
                             // On success UpdateLeaveWord removes the row on a filtered tab, or
                             // just redraws its status on the all tab.
                             UpdateLeaveWord(leaveWordData);
                         }
                         else
                         {
                             // On failure, the word on the row found by id has its status flipped
                             // once more between 0 and 2. A missing row makes ctrl null, and the
                             // catch logs that.
                             int index = LeaveWordAdapter.GetIndexById(leaveWordData.LeaveWordId);
                             var ctrl = xListView.GetItemControl(index) as KefuCheckItem;
                             ctrl.LeaveWord.Status = ctrl.LeaveWord.Status == 0 ? 2 : 0;
                             HttpUtils.Instance.ShowTip("修改状态失败！", false);
                         }
                     }
                     catch (Exception ex)
                     {
                         LogUtils.Error(ex.Message);
                     }
                 });
        }

        /// <summary>
        /// 点击留言列表触发，获取留言详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnItemLeaveWord(object sender, MouseEventArgs e)
        {
            // Only a left-click selects. Clicking the row already selected does nothing and sends
            // no new detail request.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            KefuCheckItem Item = sender as KefuCheckItem;

            if (this.SelectItem == Item)
            {
                return;
            }

            // The old row goes back to the list background colour (230, 229, 229), and the new one
            // is shaded darker and marked read.
            if (this.SelectItem != null)
            {
                SelectItem.Selected = false;
                SelectItem.BackColor = Color.FromArgb(230, 229, 229);
            }

            SelectItem = Item;
            SelectItem.Selected = true;
            Item.BackColor = Color.FromArgb(198, 197, 197);
            SelectItem.Unread = false;
            RequestLeaveDetail(SelectItem.LeaveWord.LeaveWordId);
        }

        /// <summary>
        /// 获取留言详情
        /// </summary>
        /// <param name="leaveId"></param>
        /// <returns></returns>
        public KefuLeaveWord RequestLeaveDetail(string leaveId)
        {
            // leaveword is only assigned inside the success callback, so the method returns
            // non-null only if that callback has already run when it returns.
            KefuLeaveWord leaveword = null;
            HttpUtils.Instance.Get().Url(Applicate.URLDATA.data.apiUrl + "customerService/getLeaveWord")
                .AddParams("access_token", Applicate.Access_Token)
                .AddParams("leaveWordId", leaveId)
            .NoErrorTip()
            .AddErrorListener((sta, code) =>
            {
                // An error for this id drops the word everywhere: list view, adapter, kefuLeaves
                // and local data. It then lowers the total by one and hides the detail.
                HttpUtils.Instance.FindFrm(typeof(FrmReception)).ShowTip(code);
                var index = LeaveWordAdapter.GetIndexById(leaveId);
                xListView.RemoveItem(index);
                LeaveWordAdapter.RemoveData(index);
                // kefuLeaves may hold the rows in another order, or fewer of them, so the word goes by its id.
                kefuLeaves.RemoveAll(word => word.LeaveWordId == leaveId);
                LeaveWordAdapter.UpdateLocalData(leaveId);
                RefreshLeaveCount();
                leaveCount--;
                UpdateTextCount();
                LeaveWordDetail.Visible = false;
            })
            .Build(false).ExecuteJson<LeaveWordList>((success, result) =>
            {
                if (success)
                {
                    // The fresh server copy replaces the row's word before it is shown, so the
                    // detail and the row share the same object.
                    leaveword = LeaveWordServiceManage.ToLeaveWord(result);
                    if (!LeaveWordDetail.Visible)
                    {
                        LeaveWordDetail.Visible = true;
                    }
                    SelectItem.LeaveWord = leaveword;
                    LeaveWordDetail.SetData(SelectItem.LeaveWord);

                    LeaveWordAdapter.UpdateLocalData(SelectItem.LeaveWord.LeaveWordId);
                    RefreshLeaveCount();
                }

            });
            return leaveword;
        }
        #endregion

        /// <summary>
        /// page is advanced before the request. RequestNextPageData takes it back on failure, and
        /// the stored startTime and endTime keep paging on the same range.
        /// </summary>
        private void XListView_FooterRefresh()
        {
            if (GetAllDatas) return;
            page++;
            RequestNextPageData(page, TilteIndex, startTime, endTime);
        }


        /// <summary>
        /// 刷新留言板
        /// </summary>
        /// <param name="leave"></param>
        private void UpdateLeaveWord(KefuLeaveWord leave)
        {
            // Found on the unprocessed or processed tab, the row is removed whatever its new
            // status, because the state toggle always moves it off that tab. Trace: on the
            // unprocessed tab, marking row 3 done removes index 3 and the total goes from 12 to
            // 11. A word not in the list is put at the top and the total goes up, but kefuLeaves
            // is not changed.
            var index = LeaveWordAdapter.GetIndexById(leave.LeaveWordId);

            if (index > -1)
            {
                KefuCheckItem Item = xListView.GetItemControl(index) as KefuCheckItem;
                if (TilteIndex == 0 || TilteIndex == 2)
                {
                    xListView.RemoveItem(index);
                    LeaveWordAdapter.RemoveData(index);
                    leaveCount--;
                }
                else
                {
                    Item.Status = leave.Status;
                }
            }
            else
            {
                LeaveWordAdapter.InsertData(0, leave);
                xListView.InsertItem(0, true);
                leaveCount++;
            }
            UpdateTextCount();
        }

        #region 绑定数据  加载留言板数据
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData()
        {
            // Binding an empty list first clears the old rows while the request runs. The request
            // is always "-1", whichever tab TilteIndex holds.
            LeaveWordAdapter.BindData(new List<KefuLeaveWord>(), false);
            xListView.SetAdapter(LeaveWordAdapter, true);
            LeaveWordDetail.Visible = false;
            RequestLeaveWordList("-1");
        }


        /// <summary>
        /// 开始加载loding动画
        /// </summary>
        private void StartLoding()
        {
            // A 30×30 spinner with a transparent background, drawn over this control.
            loding = new LodingUtils();
            loding.size = new System.Drawing.Size(30, 30);
            loding.parent = this;
            loding.BgColor = System.Drawing.Color.Transparent;
            loding.start();
        }

        /// <summary>
        /// 选择标签事件
        /// </summary>
        /// <param name="index"></param>
        private void TabTitleLayout_OnItemClick(int index)
        {
            // Paging is reset before the switch, so any index outside 0–2 still clears it but
            // sends no request.
            page = 0;
            GetAllDatas = false;
            isChange = true;

            switch (index)
            {
                case 0:
                    TilteIndex = -1;
                    RequestLeaveWordList(TilteIndex.ToString());
                    return;
                case 1:
                    TilteIndex = 0;
                    RequestLeaveWordList(TilteIndex.ToString());
                    return;
                case 2:
                    TilteIndex = 2;
                    RequestLeaveWordList(TilteIndex.ToString());
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Always fetches page 0 of the stored range. Callers reset page and GetAllDatas
        /// themselves, and unlike the search this does not recompute GetAllDatas from the page
        /// size.
        /// </summary>
        public void RequestLeaveWordList(string state)
        {
            HttpUtils.Instance.Get().Url(Applicate.URLDATA.data.apiUrl + "customerService/leaveWordList")
                .AddParams("access_token", Applicate.Access_Token)
                .AddParams("companyMpId", Applicate.MyService.companyMpId)
                .AddParams("state", state)
                .AddParams("startTime", (startTime * 1000).ToString())
                .AddParams("endTime", (endTime * 1000).ToString())
                .AddParams("page", "0")
                .AddParams("pageSize", pageSize.ToString())
                .Build(false).ExecuteJson<LeaveWordService>((success, result) =>
                {
                    try
                    {
                        // The total shows the server's count, not the rows received. For example,
                        // 75 matches with 30 loaded still reads 75. A failed request empties the
                        // list and the total, so no row of the previous tab stays under the new one.
                        leaveCount = result?.count ?? 0;
                        UpdateTextCount();

                        kefuLeaves = LeaveWordServiceManage.ToLeaveWord(result?.leaveWordList ?? new List<LeaveWordList>());
                        LeaveWordAdapter.BindData(kefuLeaves, true);
                        xListView.SetAdapter(LeaveWordAdapter, true);
                        RefreshLeaveCount();
                    }
                    catch (Exception ex)
                    {
                        LogUtils.Error(ex.Message);
                    }
                });
        }


        #region 请求下一页数据
        /// <summary>
        /// 请求下一页数据
        /// </summary>
        /// <param name="pageindex"></param>
        /// <param name="state"></param>
        private void RequestNextPageData(int pageindex, int state, long startTime, long endTime)
        {
            if (GetAllDatas) return;
            HttpUtils.Instance.Get().Url(Applicate.URLDATA.data.apiUrl + "customerService/leaveWordList")
                .AddParams("access_token", Applicate.Access_Token)
                .AddParams("companyMpId", Applicate.MyService.companyMpId)
                .AddParams("state", state.ToString())
                .AddParams("startTime", (startTime * 1000).ToString())
                .AddParams("endTime", (endTime * 1000).ToString())
                .AddParams("page", pageindex.ToString())
                .AddParams("pageSize", pageSize.ToString())
                .Build(false).ExecuteJson<LeaveWordService>((success, result) =>
                {
                    if (success && result != null)
                    {
                        if (kefuLeaves == null)
                        {
                            kefuLeaves = new List<KefuLeaveWord>();
                        }
                        List<KefuLeaveWord> leaveWord = LeaveWordServiceManage.ToLeaveWord(result.leaveWordList);
                        // Every tab merges the page into kefuLeaves, where a later change finds its
                        // row. Duplicates are dropped according to KefuLeaveWord's own equality.
                        // The combined list is deduplicated and rebuilt into a new list here.
                        kefuLeaves.AddRange(leaveWord);

                        var kefuLeavesHash = new HashSet<KefuLeaveWord>(kefuLeaves);
                        kefuLeaves = kefuLeavesHash.ToList();

                        // The row count is read before the insert, so the list view adds rows
                        // starting at the first new position. Trace: with 30 rows shown and a page
                        // of 30, itemCount is 30 and rows 30 to 59 are inserted.
                        int itemCount = LeaveWordAdapter.GetItemCount();
                        LeaveWordAdapter.InrertRange(leaveWord);
                        xListView.InsertRange(itemCount);
                        RefreshLeaveCount();

                        GetAllDatas = result.leaveWordList.Count < pageSize;
                    }
                    else
                    {
                        // A failed or empty response leaves paging open and takes the page
                        // number back, so a later scroll asks for the same page again.
                        GetAllDatas = false;
                        if (page == pageindex) page--;
                    }
                });
        }
        #endregion
        #endregion

        #region 获取留言详情
        /// <summary>
        /// 获取留言详情
        /// </summary>
        /// <param name="leaveId"></param>
        private void CheckLeaveWords(int state, string leaveId)
        {
            // Skips only when no words are loaded and the given state is not the current tab.
            if (kefuLeaves == null || kefuLeaves.Count == 0)
            {
                if (TilteIndex != state)
                {
                    return;
                }
            }

            HttpUtils.Instance.Get().Url(Applicate.URLDATA.data.apiUrl + "customerService/getLeaveWord")
                  .AddParams("access_token", Applicate.Access_Token)
                  .AddParams("leaveWordId", leaveId)
                  .Build(false).ExecuteJson<LeaveWordList>((success, result) =>
                  {
                      if (success)
                      {
                          KefuLeaveWord item = LeaveWordServiceManage.ToLeaveWord(result);

                          // A word open in the detail view is refreshed in place whatever the tab.
                          if (LeaveWordDetail.leaveWordData != null && leaveId == LeaveWordDetail.leaveWordData.LeaveWordId)
                          {
                              LeaveWordDetail.SetData(item);
                              LeaveWordDetail.Refresh();
                          }

                          KefuLeaveWord leavatData = FindLeaveData(leaveId);
                          int index = LeaveWordAdapter.GetIndexById(leaveId);
                          // The row counts as present only if it is both in kefuLeaves and in the
                          // adapter.
                          if (leavatData != null && index > -1)//若已经存在
                          {
                              if (TilteIndex == -1)
                              {
                                  LeaveWordAdapter.UpdateLeaveId(index, LeaveWordServiceManage.ToLeaveWord(result));
                                  xListView.RefreshItem(index);
                              }
                              else
                              {
                                  // On a filtered tab, a row whose new status no longer matches
                                  // the tab is removed. One that still matches stops here without
                                  // touching the total.
                                  if (TilteIndex != LeaveWordServiceManage.ToLeaveWord(result).Status)
                                  {
                                      xListView.RemoveItem(index);
                                      LeaveWordAdapter.RemoveData(index);
                                      RemoveData(leavatData);
                                      leaveCount--;
                                  }
                                  else
                                  {
                                      return;
                                  }
                              }
                          }
                          else//不存在
                          {
                              // An absent word is added only if its status equals TilteIndex. On
                              // the all tab that means a status of -1. The adapter takes it at the
                              // top while kefuLeaves appends it at the end.
                              if (TilteIndex == LeaveWordServiceManage.ToLeaveWord(result).Status)
                              {
                                  LeaveWordAdapter.InsertData(0, LeaveWordServiceManage.ToLeaveWord(result));
                                  InsertData(LeaveWordServiceManage.ToLeaveWord(result));
                                  xListView.InsertItem(0, true);
                                  leaveCount++;

                              }
                              else
                              {
                                  return;
                              }
                          }

                          UpdateTextCount();
                      }
                  });
        }


        /// <summary>
        /// 从列表中获取留言信息
        /// </summary>
        /// <param name="leaveId"></param>
        /// <returns></returns>
        public KefuLeaveWord FindLeaveData(string leaveId)
        {
            // A linear search by id that returns the first match, or null when the list is null or
            // empty.
            if (kefuLeaves != null && kefuLeaves.Count > 0)
            {
                for (int i = 0; i < kefuLeaves.Count; i++)
                {
                    if (kefuLeaves[i].LeaveWordId == leaveId)
                    {
                        return kefuLeaves[i];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 从列表中移除数据
        /// </summary>
        /// <param name="leaveWord"></param>
        public void RemoveData(KefuLeaveWord leaveWord)
        {
            // Needs kefuLeaves to be non-null. Ids are compared, but List.Remove removes by the
            // word's own equality.
            for (int i = 0; i < kefuLeaves.Count; i++)
            {
                if (kefuLeaves[i].LeaveWordId == leaveWord.LeaveWordId)
                {
                    kefuLeaves.Remove(leaveWord);
                }
            }
        }

        /// <summary>
        /// 添加数据到列表
        /// </summary>
        /// <param name="leaveWord"></param>
        public void InsertData(KefuLeaveWord leaveWord)
        {
            kefuLeaves.Add(leaveWord);
        }
        #endregion

        #region 留言总数
        /// <summary>
        /// 留言总数
        /// </summary>
        public void UpdateTextCount()
        {
            // Called after every change to leaveCount. The unprocessed count is broadcast
            // separately, by RefreshLeaveCount.
            labCount.Text = string.Format("总计：{0}", leaveCount);
        }
        #endregion 

        /// <summary>
        /// 刷新未处理留言数
        /// </summary>
        private void RefreshLeaveCount()
        {
            // The count comes from the adapter's rows, not from leaveCount. It goes out on
            // "notify_leave_count" for whatever listens there.
            int count = LeaveWordAdapter.GetUnproocessCount();
            Messenger.Default.Send<int>(count, "notify_leave_count");
        }
    }
}
