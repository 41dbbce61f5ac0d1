// The program's images are not in the repository: each one is a blank placeholder of the same name.
namespace SylaDex.Properties {

    /// <summary>
    /// Each image is a static property whose getter builds a new bitmap on every read.
    /// </summary>
    internal class Resources {

        /// <summary>
        /// A new Bitmap is returned on each call, and the caller owns it. A Bitmap holds a GDI+
        /// handle that is freed only when the bitmap is disposed or finalized.
        /// </summary>
        private static global::System.Drawing.Bitmap Blank() {
            // With no pixel format given, the bitmap is 32 bits per pixel with alpha and every
            // pixel starts at zero, so it draws as fully transparent at 16 by 16.
            return new global::System.Drawing.Bitmap(16, 16);
        }

        /// <summary>
        /// Every property here calls Blank, so two reads of the same name return different objects.
        /// Compare them by content, not by reference. Assigning one to a control's Image does not
        /// affect another control that read the same name.
        /// </summary>
        internal static global::System.Drawing.Bitmap Shell32_057 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap Shell32_194 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap _00128 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap _00210 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap _00226 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap _00263 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap _01815 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap _02082 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap _04165 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap _07002 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap _09912 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap _100 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap add { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap close { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap download { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap excel { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap fenjiaxiang { get { return Blank(); } }
        /// <summary>
        /// C# allows any Unicode letters in identifiers, so these names are used as they stand.
        /// </summary>
        internal static global::System.Drawing.Bitmap 保存1 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 修改1 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 修改2 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 修改3 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 删除 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 删除1 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 删除2 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 刷新11 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 合同管理 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 尺寸_上下左右相同 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 打印1 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 打印11 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 打印2 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 打印3 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 打印4 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 打印5 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 打印6 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 技术1 { get { return Blank(); } }
        /// <summary>
        /// The @ prefix lets the keyword new serve as a property name; callers write
        /// Resources.@new.
        /// </summary>
        internal static global::System.Drawing.Bitmap @new { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 新增 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 新增1 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 新增2 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 查询2 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 查询22 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 编辑3 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 订单管理 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 返回 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 销售发货 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 销售报表 { get { return Blank(); } }
        internal static global::System.Drawing.Bitmap 预览 { get { return Blank(); } }
    }
}
