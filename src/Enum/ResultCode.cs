/*
 * Defines result codes, each with a Description text. C_SUCCESS is 10000, and the codes from
 * C_VERIFY_CODE_ERROR to C_PAY_FAIL run from 10001 to 10024. The redirect, face, refund and paying
 * codes then jump to 100302 and 900302 upward.
 */
using System.ComponentModel;

namespace Zentabex.Payment.Enum
{
    public enum ResultCode
    {
        /// <summary>
        /// Zero is the enum's default, so an unset ResultCode reads as C_UNKNOWN_ERROR.
        /// </summary>
        [Description("服务正在更新中,请稍后再试")]
        C_UNKNOWN_ERROR = 0,

        [Description("成功")]
        C_SUCCESS = 10000,

        [Description("验证码错误")]
        C_VERIFY_CODE_ERROR = 10001,

        /// <summary>
        /// Its Description text is the same as C_UNKNOWN_ERROR's, so the two cannot be told apart
        /// by description alone.
        /// </summary>
        [Description("服务正在更新中,请稍后再试")]
        C_PARAM_ERROR = 10002,

        [Description("登录名错误")]
        C_LONGIN_NAME_ERROR = 10003,

        [Description("密码错误")]
        C_PASSWORD_ERROR = 10004,

        /// <summary>
        /// C_Illegal_Operation further down has the same Description text, so a lookup by text
        /// cannot tell these two apart.
        /// </summary>
        [Description("非法操作")]
        C_INVALID_ERROR = 10005,

        [Description("文件错误")]
        C_FILE_ERROR = 10006,

        [Description("资源已存在错误")]
        C_ALREADY_EXISTS_ERROR = 10007,

        [Description("不是资源的拥有者，资源无法访问")]
        C_OWNER_ERROR = 10008,

        [Description("资源不存在")]
        C_NOT_EXISTS_ERROR = 10009,

        [Description("创建角色出错")]
        C_ROLE_CREATE_ERROR = 10010,

        [Description("新建权限错误")]
        C_PERMISSION_CREATE_ERROR = 10011,

        [Description("绑定角色和权限出错")]
        C_ROLE_PERMISSION_CREATE_ERROR = 10012,

        [Description("服务器繁忙")]
        C_Server_Is_Busy = 10013,

        [Description("禁止访问")]
        C_Access_Forbidden = 10014,

        [Description("非法操作")]
        C_Illegal_Operation = 10015,

        [Description("OpenID无效")]
        C_OPENID_ERROR = 10016,

        [Description("可忽略的错误")]
        C_IGNORE_ERROR = 10017,

        [Description("用户信息错误")]
        C_USERINFO_ERROR = 10018,

        [Description("用户需要认证")]
        C_USER_SELECT_ERROR = 10019,

        [Description("超时错误")]
        C_TIMEOUT_ERROR = 10020,

        [Description("手机和验证码不匹配")]
        C_PHONE_CODE_ERROR = 10021,

        [Description("微信没有选择楼")]
        C_WX_UNIT_UNSELECT_ERROR = 10022,

        [Description("黑名单错误")]
        C_BLACKLIST_ERROR = 10023,

        [Description("支付失败")]
        C_PAY_FAIL = 10024,

        /// <summary>
        /// Leaves the 10001 to 10024 run. C_USER_REDIRECT_URL and the later codes continue in a
        /// separate run from 900302 to 900306.
        /// </summary>
        [Description("重定向")]
        C_REDIRECT_URL = 100302,

        [Description("用户重定向")]
        C_USER_REDIRECT_URL = 900302,

        [Description("人脸已经存在")]
        C_FACEKEY_EXIST_ERROR = 900303,

        [Description("人脸角度不正确")]
        C_FACE_ANGLE_ERROR = 900304,

        [Description("退款失败")]
        C_PAY_Refund = 900305,

        [Description("用户支付中")]
        C_USERPAYING = 900306
    }
}
