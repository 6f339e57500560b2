namespace cylanex.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("cylanex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Aims_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("Aims_2x", resourceCulture);
        internal static System.Drawing.Bitmap aix25 => (System.Drawing.Bitmap)ResourceManager.GetObject("aix25", resourceCulture);
        internal static System.Drawing.Bitmap b01 => (System.Drawing.Bitmap)ResourceManager.GetObject("b01", resourceCulture);
        internal static System.Drawing.Bitmap b01x2 => (System.Drawing.Bitmap)ResourceManager.GetObject("b01x2", resourceCulture);
        internal static System.Drawing.Bitmap b02 => (System.Drawing.Bitmap)ResourceManager.GetObject("b02", resourceCulture);
        internal static System.Drawing.Bitmap b02x2 => (System.Drawing.Bitmap)ResourceManager.GetObject("b02x2", resourceCulture);
        internal static System.Drawing.Bitmap b11 => (System.Drawing.Bitmap)ResourceManager.GetObject("b11", resourceCulture);
        internal static System.Drawing.Bitmap b11x2 => (System.Drawing.Bitmap)ResourceManager.GetObject("b11x2", resourceCulture);
        internal static System.Drawing.Bitmap b12 => (System.Drawing.Bitmap)ResourceManager.GetObject("b12", resourceCulture);
        internal static System.Drawing.Bitmap b12x2 => (System.Drawing.Bitmap)ResourceManager.GetObject("b12x2", resourceCulture);
        internal static System.Drawing.Bitmap close => (System.Drawing.Bitmap)ResourceManager.GetObject("close", resourceCulture);
        internal static System.Drawing.Bitmap favicon1 => (System.Drawing.Bitmap)ResourceManager.GetObject("favicon1", resourceCulture);
        internal static System.Drawing.Bitmap gg_x2 => (System.Drawing.Bitmap)ResourceManager.GetObject("gg_x2", resourceCulture);
        internal static System.Drawing.Bitmap juan => (System.Drawing.Bitmap)ResourceManager.GetObject("juan", resourceCulture);
        internal static System.Drawing.Bitmap login_pwd_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("login_pwd_2x", resourceCulture);
        internal static System.Drawing.Bitmap main1 => (System.Drawing.Bitmap)ResourceManager.GetObject("main1", resourceCulture);
        internal static System.Drawing.Bitmap main1_x2 => (System.Drawing.Bitmap)ResourceManager.GetObject("main1_x2", resourceCulture);
        internal static System.Drawing.Bitmap staricon2 => (System.Drawing.Bitmap)ResourceManager.GetObject("staricon2", resourceCulture);
        internal static System.Drawing.Bitmap staricon90x2 => (System.Drawing.Bitmap)ResourceManager.GetObject("staricon90x2", resourceCulture);
        internal static System.Drawing.Bitmap wx => (System.Drawing.Bitmap)ResourceManager.GetObject("wx", resourceCulture);
        internal static System.Drawing.Bitmap zfb => (System.Drawing.Bitmap)ResourceManager.GetObject("zfb", resourceCulture);
        internal static System.Drawing.Bitmap 上传文档 => (System.Drawing.Bitmap)ResourceManager.GetObject("上传文档", resourceCulture);
        internal static System.Drawing.Bitmap 上传文档_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("上传文档_2x", resourceCulture);
        internal static System.Drawing.Bitmap 上传音频 => (System.Drawing.Bitmap)ResourceManager.GetObject("上传音频", resourceCulture);
        internal static System.Drawing.Bitmap 上传音频_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("上传音频_2x", resourceCulture);
        internal static System.Drawing.Bitmap 个人中心 => (System.Drawing.Bitmap)ResourceManager.GetObject("个人中心", resourceCulture);
        internal static System.Drawing.Bitmap 个人中心_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("个人中心_2x", resourceCulture);
        internal static System.Drawing.Bitmap 价低翻译 => (System.Drawing.Bitmap)ResourceManager.GetObject("价低翻译", resourceCulture);
        internal static System.Drawing.Bitmap 价低翻译_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("价低翻译_2x", resourceCulture);
        internal static System.Drawing.Bitmap 价低翻译_图标_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("价低翻译_图标_2x", resourceCulture);
        internal static System.Drawing.Bitmap 充值明细 => (System.Drawing.Bitmap)ResourceManager.GetObject("充值明细", resourceCulture);
        internal static System.Drawing.Bitmap 充值明细_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("充值明细_2x", resourceCulture);
        internal static System.Drawing.Bitmap 关闭1 => (System.Drawing.Bitmap)ResourceManager.GetObject("关闭1", resourceCulture);
        internal static System.Drawing.Bitmap 刷新_1_ => (System.Drawing.Bitmap)ResourceManager.GetObject("刷新_1_", resourceCulture);
        internal static System.Drawing.Bitmap 刷新_x2 => (System.Drawing.Bitmap)ResourceManager.GetObject("刷新_x2", resourceCulture);
        internal static System.Drawing.Bitmap 历史记录_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("历史记录_2x", resourceCulture);
        internal static System.Drawing.Bitmap 历史记录_3_ => (System.Drawing.Bitmap)ResourceManager.GetObject("历史记录_3_", resourceCulture);
        internal static System.Drawing.Bitmap 同声传译 => (System.Drawing.Bitmap)ResourceManager.GetObject("同声传译", resourceCulture);
        internal static System.Drawing.Bitmap 同声传译_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("同声传译_2x", resourceCulture);
        internal static System.Drawing.Bitmap 套餐充值 => (System.Drawing.Bitmap)ResourceManager.GetObject("套餐充值", resourceCulture);
        internal static System.Drawing.Bitmap 套餐充值_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("套餐充值_2x", resourceCulture);
        internal static System.Drawing.Bitmap 套餐剩余 => (System.Drawing.Bitmap)ResourceManager.GetObject("套餐剩余", resourceCulture);
        internal static System.Drawing.Bitmap 套餐剩余_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("套餐剩余_2x", resourceCulture);
        internal static System.Drawing.Bitmap 对话_图标_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("对话_图标_2x", resourceCulture);
        internal static System.Drawing.Bitmap 我的账户1 => (System.Drawing.Bitmap)ResourceManager.GetObject("我的账户1", resourceCulture);
        internal static System.Drawing.Bitmap 我的账户_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("我的账户_2x", resourceCulture);
        internal static System.Drawing.Bitmap 文档翻译 => (System.Drawing.Bitmap)ResourceManager.GetObject("文档翻译", resourceCulture);
        internal static System.Drawing.Bitmap 文档翻译_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("文档翻译_2x", resourceCulture);
        internal static System.Drawing.Bitmap 文档翻译_图标_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("文档翻译_图标_2x", resourceCulture);
        internal static System.Drawing.Bitmap 普通模式 => (System.Drawing.Bitmap)ResourceManager.GetObject("普通模式", resourceCulture);
        internal static System.Drawing.Bitmap 普通模式_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("普通模式_2x", resourceCulture);
        internal static System.Drawing.Bitmap 普通模式_图标_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("普通模式_图标_2x", resourceCulture);
        internal static System.Drawing.Bitmap 消费明细1 => (System.Drawing.Bitmap)ResourceManager.GetObject("消费明细1", resourceCulture);
        internal static System.Drawing.Bitmap 消费明细_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("消费明细_2x", resourceCulture);
        internal static System.Drawing.Bitmap 点数充值 => (System.Drawing.Bitmap)ResourceManager.GetObject("点数充值", resourceCulture);
        internal static System.Drawing.Bitmap 点数充值_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("点数充值_2x", resourceCulture);
        internal static System.Drawing.Bitmap 白色_拷贝_2_2x1 => (System.Drawing.Bitmap)ResourceManager.GetObject("白色_拷贝_2_2x1", resourceCulture);
        internal static System.Drawing.Bitmap 红色_2x2 => (System.Drawing.Bitmap)ResourceManager.GetObject("红色_2x2", resourceCulture);
        internal static System.Drawing.Bitmap 绿色_2x2 => (System.Drawing.Bitmap)ResourceManager.GetObject("绿色_2x2", resourceCulture);
        internal static System.Drawing.Bitmap 翻译设置 => (System.Drawing.Bitmap)ResourceManager.GetObject("翻译设置", resourceCulture);
        internal static System.Drawing.Bitmap 翻译设置_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("翻译设置_2x", resourceCulture);
        internal static System.Drawing.Bitmap 蓝色_2x2 => (System.Drawing.Bitmap)ResourceManager.GetObject("蓝色_2x2", resourceCulture);
        internal static System.Drawing.Bitmap 设置2 => (System.Drawing.Bitmap)ResourceManager.GetObject("设置2", resourceCulture);
        internal static System.Drawing.Bitmap 设置_2x2 => (System.Drawing.Bitmap)ResourceManager.GetObject("设置_2x2", resourceCulture);
        internal static System.Drawing.Bitmap 语音识别 => (System.Drawing.Bitmap)ResourceManager.GetObject("语音识别", resourceCulture);
        internal static System.Drawing.Bitmap 语音识别_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("语音识别_2x", resourceCulture);
        internal static System.Drawing.Bitmap 语音识别_图标_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("语音识别_图标_2x", resourceCulture);
        internal static System.Drawing.Bitmap 资费详情1 => (System.Drawing.Bitmap)ResourceManager.GetObject("资费详情1", resourceCulture);
        internal static System.Drawing.Bitmap 资费详情_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("资费详情_2x", resourceCulture);
        internal static System.Drawing.Bitmap 返回 => (System.Drawing.Bitmap)ResourceManager.GetObject("返回", resourceCulture);
        internal static System.Drawing.Bitmap 返回_x2 => (System.Drawing.Bitmap)ResourceManager.GetObject("返回_x2", resourceCulture);
        internal static System.Drawing.Bitmap 闹钟 => (System.Drawing.Bitmap)ResourceManager.GetObject("闹钟", resourceCulture);
        internal static System.Drawing.Bitmap 闹钟_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("闹钟_2x", resourceCulture);
        internal static System.Drawing.Bitmap 青色_2x2 => (System.Drawing.Bitmap)ResourceManager.GetObject("青色_2x2", resourceCulture);
        internal static System.Drawing.Bitmap 音频转写 => (System.Drawing.Bitmap)ResourceManager.GetObject("音频转写", resourceCulture);
        internal static System.Drawing.Bitmap 音频转写_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("音频转写_2x", resourceCulture);
        internal static System.Drawing.Bitmap 高精模式 => (System.Drawing.Bitmap)ResourceManager.GetObject("高精模式", resourceCulture);
        internal static System.Drawing.Bitmap 高精模式_2x => (System.Drawing.Bitmap)ResourceManager.GetObject("高精模式_2x", resourceCulture);
        internal static System.Drawing.Bitmap 高精模式_图标__2x => (System.Drawing.Bitmap)ResourceManager.GetObject("高精模式_图标__2x", resourceCulture);
        internal static System.Drawing.Bitmap 黑色_2x2 => (System.Drawing.Bitmap)ResourceManager.GetObject("黑色_2x2", resourceCulture);
    }
}
