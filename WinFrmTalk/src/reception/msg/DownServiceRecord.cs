/*
 * Empty class with a parameterless constructor that has no body, and no state.
 */
using WinFrmTalk.reception.domain;
using WinFrmTalk.View;

namespace WinFrmTalk.reception.msg
{
    class DownServiceRecord
    {


        public DownServiceRecord()
        {

        }

    }
}
