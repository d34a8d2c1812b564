// Stands in for the main window's image resources (ElnoTro.Properties.Resources, not in the project): every image is one blank placeholder.
using System.Drawing;

namespace ElnoTro.Properties
{
    /// <summary>
    /// Gives every named image the same shared bitmap, and Ribbon stays null.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// A 16 by 16 bitmap with all its pixels zero, which in the default 32-bit ARGB format is
        /// fully transparent. It is built once, when the class is first used.
        /// </summary>
        private static readonly Bitmap s_blank = new Bitmap(16, 16);

        // No image: the ribbon shows its plain application button.
        internal static readonly Bitmap Ribbon = null;

        /// <summary>
        /// Every field holds the same Bitmap object, whatever its name or size suffix. Anything
        /// done to the image through one field, such as drawing on it or disposing it, shows
        /// through all the others.
        /// </summary>
        internal static readonly Bitmap excel = s_blank, excel16 = s_blank, pdf = s_blank, pdf16 = s_blank,
            上传 = s_blank, 下载 = s_blank, 下载16 = s_blank, 主控背景 = s_blank, 人员管理 = s_blank, 仪器仪表管理 = s_blank,
            仪器仪表管理16 = s_blank, 保存 = s_blank, 保存16 = s_blank, 修改密码 = s_blank, 关于 = s_blank, 关于16 = s_blank,
            关闭 = s_blank, 关闭16 = s_blank, 删除 = s_blank, 删除16 = s_blank, 删除远程 = s_blank, 删除远程16 = s_blank,
            刷新汇总 = s_blank, 刷新汇总16 = s_blank, 剪切 = s_blank, 剪切16 = s_blank, 另存为 = s_blank, 另存为16 = s_blank,
            基本信息 = s_blank, 基本信息16 = s_blank, 复制 = s_blank, 委托单位管理 = s_blank, 定额管理 = s_blank, 定额管理16 = s_blank,
            定额面板 = s_blank, 定额面板16 = s_blank, 导入 = s_blank, 导入19 = s_blank, 导出 = s_blank, 快速打印 = s_blank,
            快速打印16 = s_blank, 快速打印当前 = s_blank, 快速打印当前16 = s_blank, 恢复 = s_blank, 恢复16 = s_blank,
            惠远设计 = s_blank, 惠远设计16 = s_blank, 打印 = s_blank, 打印当前 = s_blank, 打印当前16 = s_blank, 打印报表 = s_blank,
            打印报表16 = s_blank, 打开 = s_blank, 打开选中 = s_blank, 打开选中16 = s_blank, 批量打印 = s_blank, 批量打印16 = s_blank,
            搜索面板 = s_blank, 撤消 = s_blank, 撤消16 = s_blank, 新增汇总 = s_blank, 新增汇总16 = s_blank, 新建 = s_blank,
            新建16 = s_blank, 新建远程 = s_blank, 新建远程16 = s_blank, 机械管理 = s_blank, 机械管理16 = s_blank, 材料管理 = s_blank,
            材料管理16 = s_blank, 查询1 = s_blank, 汇总 = s_blank, 汇总概预算 = s_blank, 汇总概预算16 = s_blank, 汇总表 = s_blank,
            汇总表16 = s_blank, 添加 = s_blank, 添加16 = s_blank, 添加到汇总 = s_blank, 添加到汇总16 = s_blank, 由选中新建 = s_blank,
            由选中新建16 = s_blank, 登录 = s_blank, 登录16 = s_blank, 目录 = s_blank, 目录16 = s_blank, 移除汇总 = s_blank,
            移除汇总16 = s_blank, 空白概预算 = s_blank, 空白概预算16 = s_blank, 粘贴 = s_blank, 索引 = s_blank, 索引16 = s_blank,
            自动保存16 = s_blank, 自动保存32 = s_blank, 表格标题 = s_blank, 表格标题16 = s_blank, 计量单位管理 = s_blank,
            计量单位管理16 = s_blank, 设备管理 = s_blank, 费率管理 = s_blank, 费率设置 = s_blank, 费率设置16 = s_blank,
            费用管理 = s_blank, 费用设置 = s_blank, 费用面板 = s_blank, 费用面板16 = s_blank, 远程下载 = s_blank, 远程下载16 = s_blank,
            远程资源 = s_blank, 退出16 = s_blank, 退出32 = s_blank, 重新登录 = s_blank, 锁定 = s_blank, 锁定16 = s_blank,
            预览 = s_blank, 预览16 = s_blank, 预览当前 = s_blank, 预览当前16 = s_blank, 默认 = s_blank, 默认16 = s_blank;
    }
}
