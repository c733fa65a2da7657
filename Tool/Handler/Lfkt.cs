/*
 * Applies the selector and class rewriting stages to the model in order. One stage receives a
 * delegate that supplies replacement rules instead of the model. Returns true.
 */
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Lfkt
    {
        internal static bool Transform(AppConfig md)
        {

            //增加所有a标签的不添加Style的class名
            Jqaz.A(md);

            //mp3标签包含href，无class，无style
            Ygyq.A(md);

            //附件的默认class
            Qplo.A(md);

            //一个选择器匹配多条规则，添加多条selector
            Gtnm.A(md);

            //转换新选择器规则
            Lfi.A(md);

            //删除中文class
            Cajb.A(md);

            //修改选择闭标签
            Aixi.A(() =>
            {
                // This is created only when Aixi.A invokes the delegate, so the Gv.Dr database is
                // not opened if the stage never asks for the list.
                SelectorReplacementDb db = new SelectorReplacementDb(Gv.Dr);
                return db.GetList();
            });


            Gdkw.A(md);

            return true;

        }






    }
}
