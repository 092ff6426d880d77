/*
 * Converts between raw message bytes and typed command objects for a binary message protocol, and
 * frames each message with a four-byte length prefix. FromBinary asks GetCommand for the 16-bit id
 * at the start of the buffer; GetCommand filters it against the known ids, returns 0 for unknown
 * ones and remaps one id. FromBinary then passes the untouched buffer to a per-id helper, which
 * wraps it in a fresh read-only stream and lets the command type parse itself. ToBinary goes the
 * other way: it switches on the command's Cmdid, casts to the type tied to that id and has it
 * write into a growable memory stream. GetHeader and GetDataSize encode and decode the length
 * prefix in little-endian order and share HeaderSize; the class holds no instance state, so its
 * calls need no particular order.
 */
using System;
using GARVOLIX.Net;
using GARVOLIX.Net.Velravex.Sms;
using GARVOLIX.Net.Velravex.Sms.Smgp;       
namespace GARVOLIX.Net.Velravex
{
    /// <summary>
    /// Overrides Formater's decode, encode and framing members. The private constants below are the
    /// ids both switches test. Several names share one value (0x11 to 0x13, 0x1B and 0x1C); where
    /// that happens, the name a switch uses decides how the value is handled, and the other name
    /// never takes effect there.
    /// </summary>
    public class XLTVelravexFormater : Formater
    {
		//  保持联结心跳	CG	-
		private const UInt32 CMD_SMGP_CG_HEARTBEAT = 0x00000001;
		//  保持联结心跳答复	GC	-
		private const UInt32 CMD_SMGP_GC_RET_HEARTBEAT = 0x00000002;
		//  保持联结心跳强行断开 GC
		private const UInt32 CMD_SMGP_GC_CLOSE_HEARTBEAT = 0x00001020;
		//  保持联结心跳答复测试	GC                     
		private const UInt32 CMD_SMGP_GC_RET_TEST = 0x00001024;

		//  保持联结心跳测试	CG                     
		private const UInt32 CMD_SMGP_CG_ASK_TEST = 0x00001023;
		/// <summary> 跑马灯  W888  
		private const UInt32 CMD_SMGP_CG_RET_NOTICELIST = 0x00000055;
		/// <summary> 漂浮广告
		private const UInt32 CMD_SMGP_CG_RET_NOTICE_ROLL = 0x00000056;

		// 用户平台 W000
		/// <summary>
		///  连接用户平台	CL	-
		/// </summary>
		private const UInt32 CMD_SMGP_CL_CONNECT = 0x00001001;
		/// <summary>
		///  连接用户平台答复	LC	-
		/// </summary>
		private const UInt32 CMD_SMGP_CL_RET_CONNECT = 0x00001002;
		/// <summary>
		///  请求验证信息	LC	-
		/// </summary>
		private const UInt32 CMD_SMGP_CL_ASK_CONNECT = 0x00001003;
		/// <summary>
		///  用户平台登陆答复	LC	-
		/// </summary>
		private const UInt32 CMD_SMGP_CL_RET_LOGIN = 0x00001004;
		/// <summary>
		///  用户平台授权请求	LB	-
		/// </summary>
		private const UInt32 CMD_SMGP_LB_ASK_AUTH = 0x00001005;
		///<summary>
		///  用户平台授权答复	BL	-
		/// </summary>
		private const UInt32 CMD_SMGP_BL_RET_AUTH = 0x00001006;
		/// <summary>
		/// 请求服务器列表	LC	- 
		/// </summary>
		private const UInt32 CMD_SMGP_CL_ASK_SERVERLIST = 0x00001007;
		/// <summary>
		/// 服务器列表答复	CL	-
		/// </summary>
		private const UInt32 CMD_SMGP_LC_RET_SERVERLIST = 0x00001008;
		/// <summary>
		/// 请求人物列表	LC	-
		/// </summary>
		private const UInt32 CMD_SMGP_CL_ASK_CHARACTERLIST = 0x00001009;
		/// <summary>
		///  人物列表答复	CL	-
		/// </summary>
		private const UInt32 CMD_SMGP_LC_RET_CHARACTERLIST = 0x0000100A;
		/// <summary>
		/// 请求服务器登陆	LC	-
		/// </summary>
		private const UInt32 CMD_SMGP_CL_ASK_CHARLOGIN = 0x0000100B;
		/// <summary>
		///  服务器登陆请求答复	CL	-
		/// </summary>
		private const UInt32 CMD_SMGP_LC_RET_CHARLOGIN = 0x0000100C;


		/// <summary>
		/// CG-side connect request in the user-platform range. ToBinary serializes a command with
		/// this Cmdid as WX_Login.Smgp_cg_connect, so the object's runtime type must be that class.
		/// </summary>
		private const UInt32 CMD_SMGP_CG_CONNECT = 0x0000100F;
		/// <summary>
		/// Reply to the connect request above. FromBinary decodes it as
		/// WX_Login.Smgp_gc_ret_connect, a different class from the LC connect reply that
		/// 0x00001002 produces.
		/// </summary>
		private const UInt32 CMD_SMGP_GC_RET_CONNECT = 0x00001010;
		/// <summary>
		/// 请求验证帐号列表	LC	-
		/// </summary>
		private const UInt32 CMD_SMGP_CL_ASK_CHECKAccount = 0x00001011;
		/// <summary>
		///  验证帐号列表答复	CL	-
		/// </summary>
		private const UInt32 CMD_SMGP_LC_RET_CHECKAccount = 0x00001012;
		/// <summary>
		/// 请求帐号注册
		/// </summary>
		private const UInt32 CMD_SMGP_CL_ASK_RegisterAccount = 0x00001013;

		/// <summary>
		/// 帐号注册答复
		/// </summary>
		private const UInt32 CMD_SMGP_LC_RET_RegisterAccount = 0x00001014;
		/// <summary>
		/// 请求验证角色信息	LC	-
		/// </summary>
		private const UInt32 CMD_SMGP_CL_ASK_CHECKROLE = 0x00001015;
		/// <summary>
		///  验证角色信息答复	CL	-
		/// </summary>
		private const UInt32 CMD_SMGP_LC_RET_CHECKROLE = 0x00001016;


		/// <summary>
		/// 请求注册角色	LC	-
		/// </summary>
		private const UInt32 CMD_SMGP_CL_ASK_RegisterRole = 0x00001017;
		/// <summary>
		///  注册角色答复	CL	-
		/// </summary>
		private const UInt32 CMD_SMGP_LC_RET_RegisterRole = 0x00001018;
		//  API 支撑系统
		/// <summary>
		/// 请求注册(W888)   UC  － 
		/// </summary>
		private const UInt32 CMD_LORRONEX_UC_ASK_REGISTER = 0x00001019;
		/// <summary>
		/// 请求注册(W888)  CU  －
		/// </summary>
		private const UInt32 CMD_LORRONEX_UC_RET_REGISTER = 0x00001021;
		///<summary>
		/// 请求地址列表
		/// </summary>
		private const UInt32 CMD_CG_ASK_ADDRESS = 0x00001022;
		/// <summary>
		/// 聊天  CG
		/// </summary>
		private const UInt32 CMD_CG_CHAT = 0x00000003;
		/// <summary>
		/// 世界发言IOS    GC 
		/// </summary>
		private const UInt32 CMD_GC_CHAT = 0x00000004;
		/// <summary>
		/// 聊天答复 GC
		/// </summary>
		private const UInt32 CMD_GC_RET_CHAT = 0x00000031;
		/// <summary>
		/// 玩家发出申诉 CG
		/// </summary>
		private const UInt32 CMD_CG_COMPLAIN = 0x00000032;

		/// <summary>
		/// 玩家领取申诉奖励   CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_COMPLAIN = 0x00000033;
		/// <summary>
		/// 申诉被接受      GC
		/// </summary>
		private const UInt32 CMD_GC_RET_COMPLAIN = 0x00000034;
		/// <summary>
		/// 玩家签到           GC 
		/// </summary>
		private const UInt32 CMD_GC_SIGN = 0x00000035;
		/// <summary>
		/// 奖励领取提示 GC
		/// </summary>
		private const UInt32 CMD_GC_COMPLAIN = 0x00000036;
		/// <summary>
		/// 请求详细属性基本属性 CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_CHAR_DETAILATTRIB = 0x00000005;
		/// <summary>
		///   返回详细属性基本属性 GC
		/// </summary>
		private const UInt32 CMD_GC_DETAILATTRIB_BASE = 0x00000006;
		/// <summary>
		///   返回详细属性宠物属性 GC
		/// </summary>
		private const UInt32 CMD_GC_DETAILATTRIB_BASE_PET = 0x00000007;
		/// <summary>
		///  返回详细属性战斗属性 GC
		/// </summary>
		private const UInt32 CMD_GC_DETAILATTRIB_FIGHT = 0x00000008;
		/// <summary>
		///  返回详细属性技能属性 GC
		/// </summary>
		private const UInt32 CMD_GC_DETAILATTRIB_SKILL = 0x00000009;
		/// <summary>
		///  返回详细属性背包属性 GC
		/// </summary>
		private const UInt32 CMD_GC_DETAILATTRIB_BAG=0x0000000A;
		/// <summary>
		/// 请求详细属性装备列表  CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_DETAILEQUIPLIST = 0x0000000b;
		/// <summary>
		/// 返回详细属性装备列表  GC
		/// </summary>
		private const UInt32 CMD_GC_DETAILEQUIPLIST = 0x0000000c;
		/// <summary>
		/// 玩家佩戴装备请求  CG
		/// </summary>
		private const UInt32 CMD_CG_CHANGEEQUIPMENT = 0x0000000D;
		/// <summary>
		/// 玩家佩戴装备答复  GC
		/// </summary>
		private const UInt32 CMD_GC_RET_CHANGEEQUIPMENT = 0x0000000E;
		/// <summary>
		/// 请求脱装备 CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_UNWIELD = 0x0000000F;

		/// <summary>
		/// 返回脱装备 
		/// </summary>
		private const UInt32 CMD_GC_RET_UNWIELD = 0x00000010;
		/// <summary>
		///  请求 装备道具  CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_BAG_ADD = 0x00000011;
		/// <summary>
		///  回复加 装备道具  GC
		/// </summary>
		private const UInt32 CMD_GC_RET_BAG_ADD = 0x00000012;
		/// <summary>
		/// GC  返回 更新 user_base
		/// </summary>
		private const UInt32 CMD_GC_RET_UPDUSER_BASE = 0x00000013;
		/// <summary>
		/// 请求道具合成  CG 
		/// </summary>
		private const UInt32 CMD_CG_ASK_COMPOSE = 0x00000014;
		/// <summary>
		/// 答复道具合成  GC
		/// </summary>
		private const UInt32 CMD_GC_RET_COMPOSE = 0x00000015;
		/// <summary>
		///  请求装备升级 CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_EQUIMENT_UPGRADE = 0x00000016;
		/// <summary>
		///  返回装备升级  GC
		/// </summary>
		private const UInt32 CMD_GC_RET_EQUIMENT_UPGRADE = 0x00000017;
		/// <summary>
		/// 请求删除背包item CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_BAG_DEL = 0x00000018;
		/// <summary>
		/// 返回背包item道具  GC
		/// </summary>
		private const UInt32 CMD_GC_RET_BAG_DEL = 0x00000019;
		/// <summary>
		/// 返回添加背包item道具  GC
		/// </summary>
		private const UInt32 CMD_GC_RET_BAG_UPD = 0x0000001A;
		/// <summary>
		/// 请求出售/回收背包中的道具  CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_BAG_SELL= 0x0000001B;
		/// <summary>
		///  返回 出售/回收背包中的道具  GC
		/// </summary>
		private const UInt32 CMD_GC_RET_BAG_SELL= 0x0000001C;
		/// <summary>
		/// 推送 
		/// </summary>
		private const UInt32 CMD_GC_PUSH_BASE= 0x00000043;
		/// <summary>
		/// 使用道具       CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_ITEM_USE= 0x00000070;
		/// <summary>
		/// 使用道具答复       GC
		/// </summary>
		private const UInt32 CMD_GC_RET_ITEM_USE= 0x00000071;
		/// <summary>
		/// 返回角色属性       GC
		/// </summary>
		private const UInt32 CMD_GC_RET_CHAR_DETAILATTRIB= 0x0000004A;
		/// <summary >
		/// 整理背包     CG
		/// </summary >
		private const UInt32 CMD_CG_ASK_ITEMTIDY= 0x00000072;
		/// <summary >
		/// 整理背包     GC
		/// </summary>
		private const UInt32 CMD_GC_RET_ITEMTIDY= 0x00000073;
		/// <summary>
		/// 请求战斗开始       CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_FIGHT= 0x00000011;
		/// <summary>
		/// 玩家回合出手       GC
		/// </summary>
		private const UInt32 CMD_GC_RET_FIGHT= 0x00000012;
		/// <summary>
		/// 战斗结果       GC
		/// </summary>
		private const UInt32 CMD_GC_RET_FIGHT_RESULT= 0x00000013;

		/// <summary>
		/// 入侵 启动 GC
		/// </summary>
		private const UInt32 CMD_GC_RET_RUQIN= 0x00002004;
		/// <summary>
		/// 势力战 启动 GC
		/// </summary>
		private const UInt32 CMD_GC_RET_SHILIZHAN= 0x00002005;
		/// <summary>
		/// 帮战 启动 GC
		/// </summary>
		private const UInt32 CMD_GC_RET_BANGZHAN= 0x00002006;
		/// <summary>
		/// 帮派 启动 GC
		/// </summary>
		private const UInt32 CMD_GC_RET_BP= 0x00002007;
		///   <summary>
		/// 居所   启动 GC
		/// </summary>
		private const UInt32 CMD_GC_RET_HOME = 0x00002008;
		/// <summary>
		/// 入侵战斗处理  CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_RUQIN_DEAL = 0x0000200B;
		/// <summary>
		/// 入侵战斗倒计时答复  GC
		/// </summary>
		private const UInt32 CMD_GC_RET_RUQIN_DEAL_REFLUSHTIME = 0x0000200C;
		/// <summary>
		/// 入侵怪物血量强化答复  GC
		/// </summary>
		private const UInt32 CMD_GC_RET_RUQIN_DEAL_QH = 0x0000200D;
		/// <summary>
		/// 入侵战斗答复  GC
		/// </summary>
		private const UInt32 CMD_GC_RET_RUQIN_DEAL_FIGHT = 0x0000200E;
		/// <summary>
		/// 势力战战斗处理  GC
		/// </summary>
		private const UInt32 CMD_GC_ASK_SHILIZHAN_DEAL = 0x0000200F;
		/// <summary>
		///   GC
		/// </summary>
		private const UInt32 CMD_GC_RET_SHILIZHAN_DEAL_FIGHT = 0x00002010;
		/// <summary>
		///  GC
		/// </summary>
		private const UInt32 CMD_GC_RET_SHILIZHAN_DEAL_QH = 0x00002011;
		/// <summary>
		///  CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_BZ_DEAL = 0x00002012;
		/// <summary>
		///  GC
		/// </summary>
		private const UInt32 CMD_GC_RET_BZ_DEAL = 0x00002013;
		/// <summary>
		///  CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_HOME_LOOK = 0x00002014;
		/// <summary>
		///  GC
		/// </summary>
		private const UInt32 CMD_GC_RET_HOME_DEAL = 0x00002015;
		/// <summary>
		///  CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_HOME_DEAL = 0x00002016;
		/// <summary>
		///  返回关卡图信息 GC
		/// </summary>
		private const UInt32 CMD_GC_RET_LEVELMAP = 0x00002017;
		/// <summary>
		/// 请求强化预览 CG 
		/// </summary>
		private const UInt32 CMD_CG_ASK_QH_YULAN = 0x00002018;
		/// <summary>
		/// 返回强化预览 GC
		/// </summary>
		private const UInt32 CMD_GC_RET_QH_YULAN = 0x00002019;
		/// <summary>
		///  请求宝石属性 CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_QH_BAOSHI = 0x0000201A;
		/// <summary>
		/// 返回宝石属性 GC
		/// </summary>
		private const UInt32 CMD_GC_RET_QH_BAOSHI = 0x0000201B;
		/// <summary>
		///  强化   CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_QH = 0x0000001B;
		/// <summary>
		/// 道具交易 GC
		/// </summary>
		private const UInt32 CMD_GC_RET_ITEMDEAL = 0x0000001D;
		/// <summary>
		///  CG 道具交易
		/// </summary>
		private const UInt32 CMD_CG_ASK_ITEMDEAL = 0x0000001C;
		/// <summary>
		/// GC 任务列表
		/// </summary>
		private const UInt32 CMD_GC_RET_TASK= 0x00003000;
		/// <summary>
		/// 任务选择 CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_TASK_DEAL = 0x00003001;

		/// <summary>
		/// 任务选择答复     GC
		/// </summary>
		private const UInt32 CMD_GC_RET_TASK_DEAL_REFLUSHTIME= 0x00003002;
		/// <summary>
		/// 跳转地图 GC
		/// </summary>
		private const UInt32 CMD_GC_RET_TASK_DEAL= 0x00003003;
		/// <summary>
		/// 跳转地图 GC
		/// </summary>
		private const UInt32 CMD_GC_CHANGEMAP_MISSION = 0x0000001E;

		/// <summary>
		/// 接受任务 CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_MISSION_ACCEPT= 0x0000001F;

		/// <summary>
		/// /接受任务 CG GC
		/// </summary>
		private const UInt32 CMD_GC_MISSION_RET_ACCEPT = 0x00000020;

		/// <summary>
		/// 任务完成条件请求
		/// </summary>
		private const UInt32 CMD_GC_MISSION_RET_COMPLETE= 0x00000021;

		/// <summary>
		/// 任务领取 CG
		/// </summary>
		private const UInt32 CMD_CG_MISSION_REWARD= 0x00000022;
		/// <summary>
		/// 领取答复GC
		/// </summary>
		private const UInt32 CMD_GC_MISSION_RET_REWARD= 0x00000023;

		/// <summary>
		/// 人与人配对 GC
		/// </summary>
		private const UInt32 CMD_GC_RET_MISSION_PK= 0x00000024;
		/// <summary>
		/// 任务目标 GC
		/// </summary>
		private const UInt32 CMD_GC_RET_MISSION_OBJCET= 0x00000025;
		/// <summary>
		/// 任务目标 10大跳转任务 ''GC'
		/// </summary>
		private const UInt32 CMD_GC_RET_MISSION_EVERYDAY = 0x00000026;
		// <summary>
		/// 任务目标 万元任务跳转 'CG'
		/// </summary>
		private const UInt32 CMD_CG_ASK_MISSION_RMBMONEYDAY = 0x00000027;
		/// 万元任务跳转 'GC'
		/// </summary>
		private const UInt32 CMD_GC_RET_MISSION_RMBMONEYDAY = 0x00000061;
		/// <summary>
		/// 万元任务清除时间 'GC'
		/// </summary>
		private const UInt32 CMD_GC_RET_MISSION_CLEARDAY= 0x00000062;
		/// <summary>
		/// 请求副本进入 "CG"
		/// </summary>
		private const UInt32 CMD_CG_ASK_CHANGECUSTOMSPASS_IN  = 0x00000028;
		/// <summary>
		/// 副本进入         "GC"
		/// </summary>
		private const UInt32 CMD_GC_RET_CHANGECUSTOMSPASS_IN = 0x00000029;
		/// <summary>
		/// 请求副本退出         "CG"
		/// </summary>
		private const UInt32 CMD_CG_ASK_CHANGECUSTOMSPASS_OUT = 0x0000002a;
		/// <summary>
		/// 副本退出         "GC"
		/// </summary>
		private const UInt32 CMD_GC_RET_CHANGECUSTOMSPASS_OUT = 0x0000002B;
		/// <summary>
		/// 副本信息初始 等级信息怪物信  GC
		/// </summary>
		private const UInt32 CMD_GC_RET_INIT_CUSTOMSPASS_INFO = 0x0000002C;

		/// <summary>
		/// 副本复活 等CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_RESURGENCE = 0x00000084;
		/// <summary>
		/// 副本复活                       GC
		/// </summary>
		private const UInt32 CMD_GC_RET_RESURGENCE = 0x00000085;
		/// <summary>
		///  请求技能返回 GC
		/// </summary>
		private const UInt32 CMD_GC_RET_SKILL=0x0000003C;
		/// <summary>
		///  返回添加技能   GC
		/// </summary>
		private const UInt32 CMD_GC_RET_SKILLADD=0x0000003D;
		/// <summary>
		///   请求技能升级 CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_SKILLUPGRADE=0x0000003E;
		/// <summary>
		///  返回技能升级  GC
		/// </summary>
		private const UInt32 CMD_GC_RET_SKILLUPGRADE=0x0000003F;
		/// <summary>
		/// 请求 充值 CG
		/// </summary>
		private const UInt32 CMD_CG_UC_PAY=0x00000040;// 充值
		/// <summary>
		///  vip背包 CG
		/// </summary>
		private const UInt32 CMD_CG_VIPBAG=0x00000041;// vip背包
		/// <summary>
		///  vip背包 GC
		/// </summary>
		private const UInt32 CMD_GC_VIPBAG=0x00000042;// vip背包
		/// <summary>
		///  10特惠礼包 CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_HOTGOODS = 0x00000100;// 10特惠礼包
		/// <summary>
		/// 10特惠礼包 GC
		/// </summary>
		private const UInt32 CMD_GC_RET_HOTGOODS = 0x00000101;// 10特惠礼包
		/// <summary>
		/// 购买商品         CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_BUYGOOD = 0x00000102;// 购买商品
		/// <summary>
		/// 购买商品         GC
		/// </summary>
		private const UInt32 CMD_GC_RET_BUYGOOD = 0x00000103;// 购买商品
		/// <summary>
		/// 弹出查看提示         GC
		/// </summary>
		private const UInt32 CMD_GC_RET_SHOWBUYINFO = 0x00000105;// 弹出查看提示
		/// <summary>
		/// 购买体力         CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_BUYENERGY = 0x00000106;// 购买体力
		/// <summary>
		/// 购买体力         CG
		/// </summary>
		private const UInt32 CMD_CG_RET_BUYENERGY = 0x00000107;// 购买体力
		/// <summary>
		/// 使用宝箱         CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_USECHEST = 0x00000108;// 使用宝箱
		/// <summary>
		/// 使用宝箱         CG
		/// </summary>
		private const UInt32 CMD_CG_RET_USECHEST = 0x00000109;// 使用宝箱
		/// <summary>
		/// 请求场景切换
		/// </summary>
		private const UInt32 CMD_CG_ASK_SCENES_CHANGE = 0x00000045;// 场景切换
		///  场景切换 创建角色
		/// </summary>
		private const UInt32 CMD_GC_RET_BC_ACTOR_CREATE = 0x00000046;// 场景切换
		/// <summary>
		/// 请求场景切换
		/// </summary>
		private const UInt32 CMD_CG_ASK_BC_SCENES_POSITION = 0x00000047;// 场景切换
		/// <summary>
		/// 本地场景请求切换答复
		/// </summary>
		private const UInt32 CMD_CG_RET_SCENES_POSITION = 0x00000050;// 场景切换
		/// <summary>
		///移动
		/// </summary>
		private const UInt32 CMD_GC_BC_RET_POSITION = 0x00000048;// 移动
		/// <summary>
		///换装
		/// </summary>
		private const UInt32 CMD_GC_BC_RET_CHANGEEQUIPMENT=0x00000049;// 换装
		/// <summary>
		///版本请求
		/// </summary>
		private const UInt32 CMD_LORRONEX_CC_ASK_VERSION=0x00002000;// 版本
		/// <summary>
		///版本答复
		/// </summary>
		private const UInt32 CMD_LORRONEX_CC_RET_VERSION=0x00002001;// 版本
		/// <summary>
		///文件请求
		/// </summary>
		private const UInt32 CMD_LORRONEX_CC_ASK_FILE=0x00002002;// 文件
		/// <summary>
		///文件答复
		/// </summary>
		private const UInt32 CMD_LORRONEX_CC_RET_FILE=0x00002003;// 文件

		/// <summary>
		/// 返回新手指导章节
		/// </summary>
		private const UInt32 CMD_GC_RET_NOVICEGUIDE=0x00000080;// 新手指导章节
		/// <summary>
		/// 请求新手指导进度
		/// </summary>
		private const UInt32 CMD_CG_ASK_NOVICSTEP=0x00000081;// 请求新手指导进度
		/// <summary>
		/// 返回新手指导进度
		/// </summary>
		private const UInt32 CMD_GC_RET_NOVICSTEP=0x00000082;// 返回新手指导进度

		/// <summary>
		/// 天威 CG   160501
		/// </summary>
		private const UInt32 CMD_CG_ASK_GODPOWER= 0x90; 
		/// <summary>
		/// 返回英灵品级列表 GC   160501 
		/// </summary>
		private const UInt32 CMD_GC_RET_GODLIST=0x91;  
		/// <summary>
		///  返回英灵排序列表 GC   160502 
		/// </summary>
		private const UInt32 CMD_GC_RET_TEMPGODLIST=0x92; 

		/// <summary>
		///  返回英灵详细属性 GC   160502 
		/// </summary>
		private const UInt32 CMD_GC_RET_GODPOWERINFO=0x93; 

		/// <summary>
		///  返回英灵碎片属性 GC   160504 
		/// </summary> 
		private const UInt32 CMD_GC_RET_GODPOWERLIST=0x94; 

		/// <summary>
		///  请求技能料理台 CG   160505
		/// </summary>
		private const UInt32 CMD_CG_ASK_GETEOP=0x95; 


		/// <summary>
		///  返回技能料理台 列表 GC   160505
		/// </summary>
		private const UInt32 CMD_GC_RET_GETEOP=0x96; 


		/// <summary>
		/// 做料理 CG   160506
		/// </summary>
		private const UInt32 CMD_CG_ASK_EOPOPERATION=0x97; 

		/// <summary>
		/// 做料理 GC   160506
		/// </summary>
		private const UInt32 CMD_GC_RET_EOPOPERATION=0x98; 
		/// <summary>
		///  请求某本书穿戴的英灵 CG   160507
		/// </summary>
		private const UInt32 CMD_CG_ASK_LOCEOP=0x99; 

		/// <summary>
		/// 返回某本书穿戴的英灵 GC   160507
		/// </summary>
		private const UInt32 CMD_GC_RET_LOCEOP=0x9a; 

		/// <summary>
		///  穿戴英灵 CG   160508
		/// </summary>
		private const UInt32 CMD_CG_ASK_EQUIPEOP=0x9b; 

		/// <summary>
		///  穿戴英灵 GC   160508
		/// </summary>
		private const UInt32 CMD_GC_RET_EQUIPEOP=0x9C;  

		/// <summary>
		/// 英灵碎片合成 CG 160509  
		/// </summary>
		private const UInt32 CMD_CG_ASK_UPGRADE=0x9d;  

		/// <summary>
		/// 英灵碎片合成 GC 160509
		/// </summary>
		private const UInt32 CMD_GC_RET_UPGRADE=0x9e;  


		/// <summary>
		/// 请求排行榜 CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_TOPLIST=0x58;  
		/// <summary>
		/// 返回排行榜 GC
		/// </summary>
		private const UInt32 CMD_GC_RET_TOPLIST=0x59;  
		/// <summary>
		/// 请求任务每日任务 CG
		/// </summary>
		private const UInt32 CMD_CG_ASK_DAILYPROCESS=0x5a;  
		/// <summary>
		/// 返回任务每日任务 GC
		/// </summary>
		private const UInt32 CMD_GC_RET_DAILYPROCESS=0x5b;  
		/// <summary>
		/// 请求好友列表 CG
		/// </summary>
		private const UInt32 CMD_LORRONEX_CG_ASK_FRIENDLIST=0x110;
		/// <summary>
		/// 返回好友列表 GC
		/// </summary>
		private const UInt32 CMD_LORRONEX_GC_RET_FRIENDLIST=0x111;  
		/// <summary>
		/// 请求 添加好友 CG
		/// </summary>
		private const UInt32 CMD_LORRONEX_CG_ASK_FRIENDADD=0x112;  
		/// <summary>
		/// 返回 添加好友   GC
		/// </summary>
		private const UInt32 CMD_LORRONEX_GC_RET_FRIENDADD=0x113; 
		/// <summary>
		/// 请求 删除好友  CG
		/// </summary>
		private const UInt32 CMD_LORRONEX_CG_ASK_FRIENDDEL=0x114;  
		/// <summary>
		/// 返回 删除好友  GC
		/// </summary>
		private const UInt32 CMD_LORRONEX_GC_RET_FRIENDDEL=0x115; 
		/// <summary>
		/// 请求竞技场    CGJ
		/// </summary>
		private const UInt32 CMD_CG_ASK_FIGHTINFO=0x0120;
		/// <summary>
		/// 返回竞技场个人信息   GCJ
		/// </summary>
		private const UInt32 CMD_GC_RET_BASEINFO=0x0121;
		/// <summary>
		/// 返回竞技场个人排名 GCJ
		/// </summary>
		private const UInt32 CMD_GC_RET_RANKINFO=0x0122;
		/// <summary>
		/// 请求竞技场挑战和复仇   CGJ
		/// </summary>
		private const UInt32 CMD_CG_ASK_PVPOPERATE=0x0123;
		/// <summary>
		/// 返回竞技场挑战和复仇   GCJ
		/// </summary>
		private const UInt32 CMD_GC_RET_PVPOPERATE=0x0124;
		/// <summary>
		/// 请求竞技场战斗结果    CGJ
		/// </summary>
		private const UInt32 CMD_CG_ASK_PVPRESULT=0x0125;
		/// <summary>
		/// 返回竞技场战斗结果    GCJ
		/// </summary>
		private const UInt32 CMD_GC_RET_PVPRESULT=0x0126;
		/// <summary>
		/// 请求竞技场列表    CGJ
		/// </summary>
		private const UInt32 CMD_CG_ASK_PVPLIST=0x0127;
		/// <summary>
		/// 返回竞技场列表    GCJ
		/// </summary>
		private const UInt32 CMD_GC_RET_PVPLIST=0x0128;
		/// <summary>
		/// 请求竞技场领奖    CGJ
		/// </summary>
		private const UInt32 CMD_CG_ASK_PVPREWARD=0x0129;
		/// <summary>
		/// 返回竞技场领奖    GCJ
		/// </summary>
		private const UInt32 CMD_GC_RET_PVPREWARD=0x012A;

		/// <summary>
		/// 连接游戏服务器      
		/// </summary>
		private const UInt32 CMD_GAME_CG_ASK_LOGIN=0x1501;
		/// <summary>
		/// 连接游戏服务器     
		/// </summary>
		private const UInt32 CMD_GAME_GC_RET_LOGIN=0x1502;
		/// <summary>
		/// 请求移动      
		/// </summary>
		private const UInt32 CMD_CG_ASK_GAME_MOVE=0x0301;
		/// <summary>
		/// 移动答复      
		/// </summary>
		private const UInt32 CMD_GC_RET_GAME_MOVE=0x1503;
		/// <summary>
		/// 其它服务器玩家位置移动     
		/// </summary>
		private const UInt32 CMD_GAME_GC_RET_MOVE=0x1504;
		/// <summary>
		/// 本地服务器玩家位置移动     
		/// </summary>
		private const UInt32 CMD_GC_GAME_RET_MOVE=0x0302;
        /***************************************************************************************************************************
         *****************************************以下为网管指令集 *****************************************
         * *************************************************************************************************************************/
        private const uint CMD_SMGP_SUBMIT_RESP = 0x80000002;
        /// <summary>
        /// The gateway response ids form their own block, set apart from the game ids above by the
        /// top bit 0x80000000.
        /// </summary>
        private const uint CMD_SMGP_DELIVER_RESP = 0x80000003;
        /// <summary>
        /// Third gateway response in this block. GetCommand lists it next to CMD_SMGP_SUBMIT_RESP.
        /// </summary>
        private const uint CMD_SMGP_ACTIVE_TEST_RESP = 0x80000004;
        /// <summary>
        /// Peeks at the message id. It reads an unsigned 16-bit value from the first two bytes and
        /// returns it as a uint when it names a known message, or 0 when it doesn't. Almost every
        /// case returns its own label unchanged. The one exception is
        /// CMD_CG_ASK_MISSION_RMBMONEYDAY, which is reported as 0x00000060. The method keeps no
        /// read position for later use: FromBinary's helpers open their own stream and start again
        /// at offset 0.
        /// </summary>
        public override uint GetCommand(byte[] data)
        {
            // A read-only view over the whole caller array, starting at offset 0, which is where
            // the id is expected. publiclyVisible is false, so GetBuffer on this stream is
            // refused.
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            // Only ReadUInt16 of the project's reader is used here, so exactly two bytes are
            // consumed.
            BinaryReaderEx r = new BinaryReaderEx(steam);
            // The 16-bit id is widened to UInt32 so that it can be compared directly with the
            // UInt32 constants in the case labels.
            UInt32 GMSGID = r.ReadUInt16();

            // Each case returns its own label, so the switch works as a membership test over the
            // known ids. The order of the cases carries no meaning, because a C# switch matches by
            // value.
            switch (GMSGID)
            {
                case CMD_SMGP_CG_HEARTBEAT://	保持联结心跳	CG	－ 
                    // Client heartbeat id 1. It is recognized here, but FromBinary has no case for
                    // it and returns null. ToBinary can still encode it through
                    // Tosmgp_cg_heartbeat.
                    return CMD_SMGP_CG_HEARTBEAT;
                case CMD_SMGP_GC_RET_HEARTBEAT://	保持联结心跳答复	GC	－ 
                    // Heartbeat reply. It is the only heartbeat id that FromBinary turns into an
                    // object, Smgp_gc_ret_heartbeat.
                    return CMD_SMGP_GC_RET_HEARTBEAT;
                case CMD_SMGP_GC_CLOSE_HEARTBEAT://	保持联结心跳强行断开	GC	－ 
                    // Forced-disconnect notice 0x1020. FromBinary decodes it as
                    // Smgp_gc_close_heartbeat, and ToBinary can also write it.
                    return CMD_SMGP_GC_CLOSE_HEARTBEAT;
                case CMD_SMGP_GC_RET_TEST:
                    // Test reply 0x1024. Its request counterpart, 0x1023, is not listed in this
                    // switch, so a buffer that starts with that id yields 0.
                    return CMD_SMGP_GC_RET_TEST;
                case CMD_SMGP_SUBMIT_RESP:
                    return CMD_SMGP_SUBMIT_RESP;
                case CMD_SMGP_ACTIVE_TEST_RESP:
                    return CMD_SMGP_ACTIVE_TEST_RESP;

                /// <summary>
                /// 跑马灯  W888  = 85;
                /// </summary>
                case CMD_SMGP_CG_RET_NOTICELIST:
                    // Notice list id 0x55 passes through unchanged. FromBinary turns it into
                    // WX_NOTICE.Smgp_gc_ret_noticelist.
                    return CMD_SMGP_CG_RET_NOTICELIST;
                /// <summary>
                /// 漂浮广告 = 86;
                /// </summary>
                case CMD_SMGP_CG_RET_NOTICE_ROLL:
                    // Id 0x56 likewise decodes to WX_NOTICE.Smgp_gc_ret_notice_roll.
                    return CMD_SMGP_CG_RET_NOTICE_ROLL;
                /// <summary>
                /// 聊天
                /// </summary>
                case CMD_CG_CHAT:    
                    // Outgoing chat id 3. It is recognized here but not decoded, because
                    // FromBinary handles only the server-side chat ids 0x04 and 0x31.
                    return CMD_CG_CHAT;
                    /// <summary>
                    /// 聊天
                    /// </summary>
                case CMD_GC_CHAT:
                    // Id 0x04 decodes to CHAT.Smgp_gc_chat.
                    return CMD_GC_CHAT;
                    /// <summary>
                    ///  聊天
                    /// </summary>
                case CMD_GC_RET_CHAT:
                    // Id 0x31 decodes to CHAT.Smgp_gc_ret_chat. It sits away from the 0x03 and
                    // 0x04 chat ids but belongs to the same group.
                    return CMD_GC_RET_CHAT;
                    /// <summary>
                    /// 玩家发出申诉
                    /// </summary>
                case CMD_CG_COMPLAIN:
                    // Complaint request 0x32. ToBinary encodes it as CHAT.Smgp_cg_complain, and
                    // FromBinary returns null for it.
                    return CMD_CG_COMPLAIN;
                    /// <summary>
                    /// 玩家发领取申诉奖励
                    /// </summary>
                case CMD_CG_ASK_COMPLAIN:
                    // Id 0x33 is encode-only, as CHAT.Smgp_cg_ask_complain.
                    return CMD_CG_ASK_COMPLAIN;
                    /// <summary>
                    /// 答复发出申诉
                    /// </summary>
                case CMD_GC_RET_COMPLAIN:
                    // Id 0x34 decodes to CHAT.Smgp_gc_ret_complain.
                    return CMD_GC_RET_COMPLAIN;
                    /// <summary>
                    /// 签到
                    /// </summary>
                case CMD_GC_SIGN:
                    // Id 0x35 decodes to CHAT.Smgp_gc_sign, even though it shares the CHAT group
                    // with the complaint messages.
                    return CMD_GC_SIGN;
                    /// <summary>
                    /// 申诉奖励领取
                    /// </summary>
                case CMD_GC_COMPLAIN:
                    // Id 0x36 decodes to CHAT.Smgp_gc_complain.
                    return CMD_GC_COMPLAIN;
                    /// <summary>
                    /// 详细属性脚色基本属性
                    /// </summary>
                case CMD_CG_ASK_CHAR_DETAILATTRIB:
                    // Id 0x05 is encode-only. ToBinary writes it as
                    // WX_Role.Smgp_cg_ask_char_detailattrib.
                    return CMD_CG_ASK_CHAR_DETAILATTRIB;
                    /// <summary>
                    /// 详细属性脚色基本属性
                    /// </summary>
                case CMD_GC_DETAILATTRIB_BASE:
                    // Id 0x06 works in both directions. FromBinary decodes it as
                    // WX_Role.Smgp_gc_detailattrib_base, and ToBinary can encode that same class.
                    return CMD_GC_DETAILATTRIB_BASE;
                    /// <summary>
                    /// 详细属性宠物属性
                    /// </summary>
                case CMD_GC_DETAILATTRIB_BASE_PET:
                    // Id 0x07 decodes to WX_Role.Smgp_gc_detailattrib_base_pet.
                    return CMD_GC_DETAILATTRIB_BASE_PET;
                    /// <summary>
                    /// 详细属性战斗属性
                    /// </summary>
                case CMD_GC_DETAILATTRIB_FIGHT:
                    // Id 0x08 decodes to WX_Role.Smgp_gc_detailattrib_fight.
                    return CMD_GC_DETAILATTRIB_FIGHT;
                    /// <summary>
                    /// 详细属性技能属性
                    /// </summary>
                case CMD_GC_DETAILATTRIB_SKILL:
                    // Id 0x09 decodes to WX_Role.Smgp_gc_detailattrib_skill.
                    return CMD_GC_DETAILATTRIB_SKILL;
                    /// <summary>
                    /// 详细属性背包属性
                    /// </summary>
                case CMD_GC_DETAILATTRIB_BAG:
                    // Id 0x0A decodes to WX_Role.Smgp_gc_detailattrib_bag, the last of the
                    // detail-attribute replies that start at 0x06.
                    return CMD_GC_DETAILATTRIB_BAG;
                    /// <summary>
                    /// 请求详细属性装备列表
                    /// </summary>
                case CMD_CG_ASK_DETAILEQUIPLIST:
                    // Id 0x0B is encode-only, as WX_Role.Smgp_cg_ask_detailequiplist.
                    return CMD_CG_ASK_DETAILEQUIPLIST;
                    /// <summary>
                    /// 返回详细属性装备列表
                    /// </summary>
                case CMD_GC_DETAILEQUIPLIST:
                    // Id 0x0C decodes to WX_Role.Smgp_gc_detailequiplist.
                    return CMD_GC_DETAILEQUIPLIST;
                    /// <summary>
                    /// 请求佩戴装备
                    /// </summary>
                case CMD_CG_CHANGEEQUIPMENT:
                    // Id 0x0D is encoded from WX_Role.Smgp_cg_ask_changeequipment. The class name
                    // carries "ask", while the constant's name does not.
                    return CMD_CG_CHANGEEQUIPMENT;
                    /// <summary>
                    /// 返回佩戴装备
                    /// </summary>
                case CMD_GC_RET_CHANGEEQUIPMENT:
                    // Id 0x0E decodes to WX_Role.Smgp_gc_ret_changeequipment.
                    return CMD_GC_RET_CHANGEEQUIPMENT;
                    /// <summary>
                    /// 请求详细属性装备脱掉
                    /// </summary>
                case CMD_CG_ASK_UNWIELD:
                    // Id 0x0F is encode-only, as WX_Role.Smgp_cg_ask_unwield.
                    return CMD_CG_ASK_UNWIELD;
                    /// <summary>
                    /// 返回详细属性装备脱掉
                    /// </summary>
                case CMD_GC_RET_UNWIELD:
                    // Id 0x10 decodes to WX_Role.Smgp_gc_ret_unwield.
                    return CMD_GC_RET_UNWIELD;
                    /// <summary>
                    /// 请求道具进背包
                    /// </summary>
                case CMD_CG_ASK_BAG_ADD:
                    // Id 0x11 is also the value of CMD_CG_ASK_FIGHT, which no switch names. Every
                    // 0x11 is therefore treated as a bag-add request, and it is encode-only.
                    return CMD_CG_ASK_BAG_ADD;
                    /// <summary>
                    /// 返回道具进背包
                    /// </summary>
                case CMD_GC_RET_BAG_ADD:
                    // Id 0x12 is shared with CMD_GC_RET_FIGHT. FromBinary's case uses the bag
                    // name, so an incoming 0x12 always becomes WX_Role.Smgp_gc_ret_bag_add.
                    return CMD_GC_RET_BAG_ADD;
                    /// <summary>
                    /// 返回更新user_base
                    /// </summary>
                case CMD_GC_RET_UPDUSER_BASE:
                    // Id 0x13 is shared with CMD_GC_RET_FIGHT_RESULT. It always decodes as
                    // WX_Role.Smgp_gc_ret_upduser_base.
                    return CMD_GC_RET_UPDUSER_BASE;
                    /// <summary>
                    /// 请求道具合成
                    /// </summary>
                case CMD_CG_ASK_COMPOSE:
                    // Id 0x14 is encode-only, as WX_Role.Smgp_cg_ask_compose.
                    return CMD_CG_ASK_COMPOSE;
                    /// <summary>
                    /// 返回道具合成
                    /// </summary>
                case CMD_GC_RET_COMPOSE:
                    // Id 0x15 decodes to WX_Role.Smgp_gc_ret_compose.
                    return CMD_GC_RET_COMPOSE;
                    /// <summary>
                    /// 请求装备升级
                    /// </summary>
                case CMD_CG_ASK_EQUIMENT_UPGRADE:
                    // Id 0x16 is encode-only, as WX_Role.Smgp_cg_ask_equiment_upgrade.
                    return CMD_CG_ASK_EQUIMENT_UPGRADE;
                    /// <summary>
                    /// 返回装备升级
                    /// </summary>
                case CMD_GC_RET_EQUIMENT_UPGRADE:
                    // Id 0x17 decodes to WX_Role.Smgp_gc_ret_equiment_upgrade.
                    return CMD_GC_RET_EQUIMENT_UPGRADE;
                    /// <summary>
                    /// 请求道具从背包删掉
                    /// </summary>
                case CMD_CG_ASK_BAG_DEL:
                    // Id 0x18 is encode-only, as WX_Role.Smgp_cg_ask_bag_del.
                    return CMD_CG_ASK_BAG_DEL;
                    /// <summary>
                    /// 返回道具从背包删掉
                    /// </summary>
                case CMD_GC_RET_BAG_DEL:
                    // Id 0x19 decodes as WX_Role.Smgp_gc_ret_bag_del. On the send side, ToBinary
                    // uses the bare literal 0x00000019 for WX_UI.Smgp_cg_ask_ch, so a Cmdid of
                    // 0x19 stands for different classes in each direction.
                    return CMD_GC_RET_BAG_DEL;
                    /// <summary>
                    /// 返回背包道具更新
                    /// </summary>
                case CMD_GC_RET_BAG_UPD:
                    // Id 0x1A decodes as WX_Role.Smgp_gc_ret_bag_upd. ToBinary's bare literal
                    // 0x0000001A instead selects WX_UI.Smgp_cg_ask_hc.
                    return CMD_GC_RET_BAG_UPD;
                    /// <summary>
                    /// 请求道具出售
                    /// </summary>
                case CMD_CG_ASK_BAG_SELL:
                    // Id 0x1B is also CMD_CG_ASK_QH. ToBinary names only the bag-sell request, so
                    // a Cmdid of 0x1B is always serialized as WX_Role.Smgp_cg_ask_bag_sell.
                    return CMD_CG_ASK_BAG_SELL;
                    /// <summary>
                    /// 返回道具出售
                    /// </summary>
                case CMD_GC_RET_BAG_SELL:
                    // Id 0x1C is also CMD_CG_ASK_ITEMDEAL. FromBinary reads 0x1C as a bag-sell
                    // reply, while ToBinary writes 0x1C as an item-deal request.
                    return CMD_GC_RET_BAG_SELL;
                    /// <summary>
                    /// 推送 
                    /// </summary>
                case CMD_GC_PUSH_BASE:
                    // Id 0x43 decodes to WX_Role.Smgp_gc_push_base.
                    return CMD_GC_PUSH_BASE;
                    /// <summary>
                    /// 请求道具使用 
                    /// </summary>
                case CMD_CG_ASK_ITEM_USE:
                    // Id 0x70 is encode-only, as WX_Role.Smgp_cg_ask_item_use.
                    return CMD_CG_ASK_ITEM_USE;
                    /// <summary>
                    /// 返回道具使用 
                    /// </summary>
                case CMD_GC_RET_ITEM_USE:
                    // Id 0x71 decodes to WX_Role.Smgp_gc_ret_item_use.
                    return CMD_GC_RET_ITEM_USE;
                    /// <summary>
                    /// 返回角色属性
                    /// </summary>
                case CMD_GC_RET_CHAR_DETAILATTRIB:
                    // Id 0x4A sits between the 0x43 push id and the 0x70 item ids. It decodes to
                    // WX_Role.Smgp_gc_ret_char_detailattrib.
                    return CMD_GC_RET_CHAR_DETAILATTRIB;
                    /// <summary>
                    /// 整理背包 
                    /// </summary>
                case CMD_CG_ASK_ITEMTIDY:
                    // Id 0x72 is encode-only, as WX_Role.Smgp_cg_ask_itemtidy.
                    return CMD_CG_ASK_ITEMTIDY;
                    /// <summary>
                    /// 整理背包 
                    /// </summary>
                case CMD_GC_RET_ITEMTIDY:
                    // Id 0x73 decodes to WX_Role.Smgp_gc_ret_itemtidy.
                    return CMD_GC_RET_ITEMTIDY;
                #region 用户平台
                case CMD_SMGP_CL_CONNECT:
                    // Id 0x1001 opens the user-platform block, and like its neighbours it is
                    // returned unchanged. ToBinary encodes it as WX_Login.Smgp_cl_connect.
                    return CMD_SMGP_CL_CONNECT;
                case CMD_SMGP_CL_RET_CONNECT:
                    // Id 0x1002 decodes to WX_Login.Smgp_lc_ret_connect.
                    return CMD_SMGP_CL_RET_CONNECT;
                case CMD_SMGP_CL_ASK_CONNECT:
                    // Id 0x1003 is encoded from WX_Login.Smgp_cl_ask_login, not from a class named
                    // after this constant.
                    return CMD_SMGP_CL_ASK_CONNECT;
                case CMD_SMGP_CL_RET_LOGIN:
                    // Id 0x1004 decodes to WX_Login.Smgp_lc_ret_login.
                    return CMD_SMGP_CL_RET_LOGIN;
                case CMD_SMGP_LB_ASK_AUTH:
                    // Id 0x1005 is encode-only, as WX_Login.Smgp_lb_ask_auth.
                    return CMD_SMGP_LB_ASK_AUTH;
                case CMD_SMGP_BL_RET_AUTH:
                    // Id 0x1006 decodes to WX_Login.Smgp_bl_ret_auth.
                    return CMD_SMGP_BL_RET_AUTH;
                case CMD_SMGP_CL_ASK_SERVERLIST:
                    // Id 0x1007 is encode-only, as WX_Login.Smgp_cl_ask_serverlist.
                    return CMD_SMGP_CL_ASK_SERVERLIST;
                case CMD_SMGP_LC_RET_SERVERLIST:
                    // Id 0x1008 decodes to WX_Login.Smgp_lc_ret_serverlist.
                    return CMD_SMGP_LC_RET_SERVERLIST;
                case CMD_SMGP_CL_ASK_CHARACTERLIST:
                    // Id 0x1009 is encode-only, as WX_Login.Smgp_cl_ask_characterlist.
                    return CMD_SMGP_CL_ASK_CHARACTERLIST;
                case CMD_SMGP_LC_RET_CHARACTERLIST:
                    // Id 0x100A decodes to WX_Login.Smgp_lc_ret_characterlist.
                    return CMD_SMGP_LC_RET_CHARACTERLIST;
                case CMD_SMGP_CL_ASK_CHARLOGIN:
                    // Id 0x100B is encode-only, as WX_Login.Smgp_cl_ask_charlogin.
                    return CMD_SMGP_CL_ASK_CHARLOGIN;
                case CMD_SMGP_LC_RET_CHARLOGIN:
                    // Id 0x100C decodes to WX_Login.Smgp_lc_ret_charlogin.
                    return CMD_SMGP_LC_RET_CHARLOGIN;
                case CMD_SMGP_CL_ASK_CHECKAccount:
                    // Id 0x1011 is encode-only, as WX_Login.Smgp_cl_ask_checkaccount.
                    return CMD_SMGP_CL_ASK_CHECKAccount;
                case CMD_SMGP_LC_RET_CHECKAccount:
                    // Id 0x1012 decodes to WX_Login.Smgp_lc_ret_checkaccount.
                    return CMD_SMGP_LC_RET_CHECKAccount;
                case CMD_SMGP_CG_CONNECT:
                    // Id 0x100F is out of numeric order here, between 0x1012 and 0x1013. That has
                    // no effect, because matching is by value.
                    return CMD_SMGP_CG_CONNECT;
                case CMD_SMGP_GC_RET_CONNECT:
                    // Id 0x1010 decodes to WX_Login.Smgp_gc_ret_connect.
                    return CMD_SMGP_GC_RET_CONNECT;
                case CMD_SMGP_CL_ASK_RegisterAccount:
                    // Id 0x1013 is encode-only, as WX_Login.Smgp_cl_ask_registeraccount.
                    return CMD_SMGP_CL_ASK_RegisterAccount;
                case CMD_SMGP_LC_RET_RegisterAccount:
                    // Id 0x1014 decodes to WX_Login.Smgp_lc_ret_registeraccount.
                    return CMD_SMGP_LC_RET_RegisterAccount;
                case CMD_SMGP_CL_ASK_CHECKROLE:
                    // Id 0x1015 is encode-only, as WX_Login.Smgp_cl_ask_checkrole.
                    return CMD_SMGP_CL_ASK_CHECKROLE;
                case CMD_SMGP_LC_RET_CHECKROLE:
                    // Id 0x1016 decodes to WX_Login.Smgp_lc_ret_checkrole.
                    return CMD_SMGP_LC_RET_CHECKROLE;
                case CMD_SMGP_CL_ASK_RegisterRole:
                    // Id 0x1017 is encode-only, as WX_Login.Smgp_cl_ask_registerrole.
                    return CMD_SMGP_CL_ASK_RegisterRole;
                case CMD_SMGP_LC_RET_RegisterRole:
                    // Id 0x1018 decodes to WX_Login.Smgp_lc_ret_registerrole.
                    return CMD_SMGP_LC_RET_RegisterRole;
                case CMD_LORRONEX_UC_ASK_REGISTER:
                    // Id 0x1019 is encode-only, as WX_Login.Smgp_lorronex_uc_ask_register.
                    return CMD_LORRONEX_UC_ASK_REGISTER;
                case CMD_LORRONEX_UC_RET_REGISTER:
                    // The register reply is 0x1021, not 0x101A; the values in between include
                    // 0x1020, which is the forced-disconnect id. It decodes to
                    // WX_Login.Smgp_lorronex_uc_ret_register.
                    return CMD_LORRONEX_UC_RET_REGISTER;
                case CMD_CG_ASK_ADDRESS:
                    // Id 0x1022 is encode-only, as WX_Login.Smgp_cg_ask_address.
                    return CMD_CG_ASK_ADDRESS;
                #endregion
                #region 活动玩法
                    /// <summary>
                    /// 入侵
                    /// </summary>
                case CMD_GC_RET_RUQIN:
                    // Id 0x2004 decodes to WX_UI.Smgp_gc_ret_ruqin. The activity ids run from
                    // 0x2004 to 0x201B, just above the version and file ids 0x2000 to 0x2003.
                    return CMD_GC_RET_RUQIN;
                    /// <summary>
                    /// 势力战  GC
                    /// </summary>
                case CMD_GC_RET_SHILIZHAN:
                    // Id 0x2005 decodes to WX_UI.Smgp_gc_ret_shilizhan.
                    return CMD_GC_RET_SHILIZHAN;
                    /// <summary>
                    /// 帮战  GC
                    /// </summary>
                case CMD_GC_RET_BANGZHAN:
                    // Id 0x2006 decodes to WX_UI.Smgp_gc_ret_bangzhan.
                    return CMD_GC_RET_BANGZHAN;
                    /// <summary>
                    /// 帮派  GC
                    /// </summary>
                case CMD_GC_RET_BP:
                    // Id 0x2007 decodes to WX_UI.Smgp_gc_ret_bp.
                    return CMD_GC_RET_BP;
                    /// <summary>
                    /// 居所  GC
                    /// </summary>
                case CMD_GC_RET_HOME:
                    // Id 0x2008 decodes to WX_UI.Smgp_gc_ret_home. Ids 0x2009 and 0x200A are not
                    // listed, so they yield 0.
                    return CMD_GC_RET_HOME;
                    /// <summary>
                    /// 入侵战斗处理  CG
                    /// </summary>
                case CMD_CG_ASK_RUQIN_DEAL:
                    // Id 0x200B is encode-only, as WX_UI.Smgp_cg_ask_ruqin_deal.
                    return CMD_CG_ASK_RUQIN_DEAL;
                    /// <summary>
                    /// 入侵战斗倒计时答复  GC
                    /// </summary>
                case CMD_GC_RET_RUQIN_DEAL_REFLUSHTIME:
                    // Id 0x200C decodes through a helper whose name is spelled "reflushitime".
                    return CMD_GC_RET_RUQIN_DEAL_REFLUSHTIME;
                    /// <summary>
                    /// 入侵怪物血量强化答复  GC
                    /// </summary>
                case CMD_GC_RET_RUQIN_DEAL_QH:
                    // Id 0x200D decodes to WX_UI.Smgp_gc_ret_ruqin_deal_qh.
                    return CMD_GC_RET_RUQIN_DEAL_QH;
                    /// <summary>
                    /// 入侵战斗答复  GC
                    /// </summary>
                case CMD_GC_RET_RUQIN_DEAL_FIGHT:
                    // Id 0x200E decodes to WX_UI.Smgp_gc_ret_ruqin_deal_fight.
                    return CMD_GC_RET_RUQIN_DEAL_FIGHT;
                    /// <summary>
                    /// 势力战战斗处理  GC
                    /// </summary>
                case CMD_GC_ASK_SHILIZHAN_DEAL:
                    // Id 0x200F is named GC_ASK, but ToBinary treats it as an outgoing request and
                    // writes WX_UI.Smgp_cg_ask_shilizhan_deal. FromBinary has no case for it.
                    return CMD_GC_ASK_SHILIZHAN_DEAL;
                    /// <summary>
                    /// GC
                    /// </summary>
                case CMD_GC_RET_SHILIZHAN_DEAL_FIGHT:
                    // Id 0x2010 decodes to WX_UI.Smgp_gc_ret_shilizhan_deal_fight.
                    return CMD_GC_RET_SHILIZHAN_DEAL_FIGHT;
                    /// <summary>
                    ///  GC
                    /// </summary>
                case CMD_GC_RET_SHILIZHAN_DEAL_QH:
                    // Id 0x2011 decodes to WX_UI.Smgp_gc_ret_shilizhan_deal_qh.
                    return CMD_GC_RET_SHILIZHAN_DEAL_QH;
                    /// <summary>
                    /// CG
                    /// </summary>
                case CMD_CG_ASK_BZ_DEAL:
                    // Id 0x2012 is encode-only, as WX_UI.Smgp_cg_ask_bz_deal.
                    return CMD_CG_ASK_BZ_DEAL;
                    /// <summary>
                    /// GC
                    /// </summary>
                case CMD_GC_RET_BZ_DEAL:
                    // Id 0x2013 decodes to WX_UI.Smgp_gc_ret_bz_deal.
                    return CMD_GC_RET_BZ_DEAL;
                    /// <summary>
                    /// CG
                    /// </summary>
                case CMD_CG_ASK_HOME_LOOK:
                    // Id 0x2014 is encode-only, as WX_UI.Smgp_cg_ask_home_look.
                    return CMD_CG_ASK_HOME_LOOK;
                    /// <summary>
                    /// GC
                    /// </summary>
                case CMD_GC_RET_HOME_DEAL:
                    // Id 0x2015 decodes to WX_UI.Smgp_gc_ret_home_deal. It is the reply to the
                    // look request 0x2014, and its name differs from that request's.
                    return CMD_GC_RET_HOME_DEAL;
                    /// <summary>
                    /// CG
                    /// </summary>
                case CMD_CG_ASK_HOME_DEAL:
                    // Id 0x2016 is encode-only, as WX_UI.Smgp_cg_ask_home_deal.
                    return CMD_CG_ASK_HOME_DEAL;
                    /// <summary>
                    /// GC
                    /// </summary>
                case CMD_GC_RET_LEVELMAP:
                    // Id 0x2017 decodes to WX_UI.Smgp_gc_ret_levelmap. No request id in this table
                    // pairs with it.
                    return CMD_GC_RET_LEVELMAP;
                    /// <summary>
                    /// CG
                    /// </summary>
                case CMD_CG_ASK_QH_YULAN:
                    // Id 0x2018 is encode-only, as WX_UI.Smgp_cg_ask_qh_yulan.
                    return CMD_CG_ASK_QH_YULAN;
                    /// <summary>
                    /// GC
                    /// </summary>
                case CMD_GC_RET_QH_YULAN:
                    // Id 0x2019 decodes to WX_UI.Smgp_gc_ret_qh_yulan.
                    return CMD_GC_RET_QH_YULAN;
                    /// <summary>
                    /// CG
                    /// </summary>
                case CMD_CG_ASK_QH_BAOSHI:
                    // Id 0x201A is encode-only, as WX_UI.Smgp_cg_ask_qh_baoshi.
                    return CMD_CG_ASK_QH_BAOSHI;
                    /// <summary>
                    /// GC
                    /// </summary>
                case CMD_GC_RET_QH_BAOSHI:
                    // Id 0x201B decodes to WX_UI.Smgp_gc_ret_qh_baoshi and closes the activity
                    // block.
                    return CMD_GC_RET_QH_BAOSHI;
                #endregion
                    /// <summary>
                    /// ,返回交易列表
                    /// </summary>
                case CMD_GC_RET_ITEMDEAL:
                    // Id 0x1D decodes to WX_UI.Smgp_gc_ret_itemdeal. The matching request value
                    // 0x1C already answers here as CMD_GC_RET_BAG_SELL.
                    return CMD_GC_RET_ITEMDEAL;
                    /// <summary>
                    /// 任务列表GC
                    /// </summary>
                case CMD_GC_RET_TASK:
                    // Id 0x3000 decodes to WX_TASK.Smgp_gc_ret_task.
                    return CMD_GC_RET_TASK;
                    /// <summary>
                    /// 任务选择 CG
                    /// </summary>
                case CMD_CG_ASK_TASK_DEAL:
                    // Id 0x3001 is encode-only, as WX_TASK.Smgp_cg_ask_task_deal.
                    return CMD_CG_ASK_TASK_DEAL;
                    /// <summary>
                    /// 任务选择答复     GC
                    /// </summary>
                case CMD_GC_RET_TASK_DEAL_REFLUSHTIME:
                    // Id 0x3002 decodes to WX_TASK.Smgp_gc_ret_task_deal_reflushtime.
                    return CMD_GC_RET_TASK_DEAL_REFLUSHTIME;
                    /// <summary>
                    /// 跳转地图 GC
                    /// </summary>
                case CMD_GC_RET_TASK_DEAL:
                    // Id 0x3003 decodes to WX_TASK.Smgp_gc_ret_task_deal.
                    return CMD_GC_RET_TASK_DEAL;
                    /// <summary>
                    /// 跳转地图 GC
                    /// </summary>
                case CMD_GC_CHANGEMAP_MISSION:
                    // Id 0x1E decodes to WX_TASK.Smgp_gc_changemap_mission.
                    return CMD_GC_CHANGEMAP_MISSION;
                    /// <summary>
                    /// 接受任务 CG
                    /// </summary>
                case CMD_CG_ASK_MISSION_ACCEPT:
                    // Id 0x1F is encode-only, as WX_TASK.Smgp_cg_ask_mission_accept.
                    return CMD_CG_ASK_MISSION_ACCEPT;
                    /// <summary>
                    /// /接受任务 CG GC
                    /// </summary>
                case CMD_GC_MISSION_RET_ACCEPT:
                    // Id 0x20 decodes to WX_TASK.Smgp_gc_mission_ret_accept.
                    return CMD_GC_MISSION_RET_ACCEPT;
                    /// <summary>
                    /// 任务完成条件请求
                    /// </summary>
                case CMD_GC_MISSION_RET_COMPLETE:
                    // Id 0x21 decodes to WX_TASK.Smgp_gc_mission_ret_complete. It is in the decode
                    // table even though its comment calls it a request.
                    return CMD_GC_MISSION_RET_COMPLETE;
                    /// <summary>
                    /// 任务领取 CG
                    /// </summary>
                case CMD_CG_MISSION_REWARD:
                    // Id 0x22 is encoded as WX_TASK.Smgp_cg_ask_mission_reward.
                    return CMD_CG_MISSION_REWARD;
                    /// <summary>
                    /// 领取答复GC
                    /// </summary>
                case CMD_GC_MISSION_RET_REWARD:
                    // Id 0x23 decodes to WX_TASK.Smgp_gc_mission_ret_reward.
                    return CMD_GC_MISSION_RET_REWARD;
                    /// <summary>
                    /// 人与人配对 GC
                    /// </summary>
                case CMD_GC_RET_MISSION_PK:
                    // Id 0x24 decodes to WX_TASK.Smgp_gc_ret_mission_pk.
                    return CMD_GC_RET_MISSION_PK;
                    /// <summary>
                    /// 任务目标 GC
                    /// </summary>
                case CMD_GC_RET_MISSION_OBJCET:
                    // Id 0x25 decodes to WX_TASK.Smgp_gc_ret_mission_objcet.
                    return CMD_GC_RET_MISSION_OBJCET;
                    /// <summary>
                    /// 任务目标 10大跳转任务 ''GC'
                    /// </summary>
                case CMD_GC_RET_MISSION_EVERYDAY:
                    // Id 0x26 decodes to WX_TASK.Smgp_gc_ret_mission_everyday.
                    return CMD_GC_RET_MISSION_EVERYDAY;
                    /// <summary>
                    /// 任务目标 万元任务跳转 'CG'
                    /// </summary>
                case CMD_CG_ASK_MISSION_RMBMONEYDAY:
                    // This is the only remapping: an incoming 0x27 is reported as 0x60. FromBinary
                    // has no case for 0x60, so such a buffer decodes to null. ToBinary accepts
                    // Cmdid 0x60 and writes it as WX_TASK.Smgp_cg_ask_mission_RMBmoneyday.
                    // Changing either value means updating both switches together.
                    return 0x00000060;
                    /// <summary>
                    /// 万元任务跳转 'GC'
                    /// </summary>
                case CMD_GC_RET_MISSION_RMBMONEYDAY:
                    // Id 0x61 decodes through FromSPzooyoo_gc_ret_mission_wanmoneyday, which
                    // returns WX_TASK.Smgp_gc_ret_mission_RMBmoneyday.
                    return CMD_GC_RET_MISSION_RMBMONEYDAY;
                    /// <summary>
                    /// 万元任务清除时间 'GC'
                    /// </summary>
                case CMD_GC_RET_MISSION_CLEARDAY:
                    // Id 0x62 decodes to WX_TASK.Smgp_gc_ret_mission_clearday.
                    return CMD_GC_RET_MISSION_CLEARDAY;
                    /// <summary>
                    /// 请求副本进入 'CG'
                    /// </summary>
                case CMD_CG_ASK_CHANGECUSTOMSPASS_IN:
                    // Id 0x28 is encode-only, as WX_CUSTOMS.Smgp_cg_ask_changecustomspass_in.
                    return CMD_CG_ASK_CHANGECUSTOMSPASS_IN;
                    /// <summary>
                    /// 副本进入 'GC'
                    /// </summary>
                case CMD_GC_RET_CHANGECUSTOMSPASS_IN:
                    // Id 0x29 decodes through a helper whose name is spelled "chanecutomspass_in".
                    return CMD_GC_RET_CHANGECUSTOMSPASS_IN;
                    /// <summary>
                    /// 请求副本退出         "CG"
                    /// </summary>
                case CMD_CG_ASK_CHANGECUSTOMSPASS_OUT:
                    // Id 0x2A is encode-only, as WX_CUSTOMS.Smgp_cg_ask_changecustomspass_out.
                    return CMD_CG_ASK_CHANGECUSTOMSPASS_OUT;
                    /// <summary>
                    /// 副本退出         "GC"
                    /// </summary>
                case CMD_GC_RET_CHANGECUSTOMSPASS_OUT:
                    // Id 0x2B decodes to WX_CUSTOMS.Smgp_gc_ret_changecustomspass_out.
                    return CMD_GC_RET_CHANGECUSTOMSPASS_OUT;
                    /// <summary>
                    /// 副本信息初始 等级信息怪物信  GC
                    /// </summary>
                case CMD_GC_RET_INIT_CUSTOMSPASS_INFO:
                    // Id 0x2C decodes to WX_CUSTOMS.Smgp_gc_ret_init_customspass_info.
                    return CMD_GC_RET_INIT_CUSTOMSPASS_INFO;
                    /// <summary>
                    /// 副本复活 等CG
                    /// </summary>
                case CMD_CG_ASK_RESURGENCE:
                    // Id 0x84 is encode-only, as WX_CUSTOMS.Smgp_cg_ask_resurgence. It sits well
                    // away from the other dungeon ids in the 0x28 to 0x2C range.
                    return CMD_CG_ASK_RESURGENCE;
                    /// <summary>
                    /// 副本复活                       GC
                    /// </summary>
                case CMD_GC_RET_RESURGENCE:
                    // Id 0x85 decodes to WX_CUSTOMS.Smgp_gc_ret_resurgence.
                    return CMD_GC_RET_RESURGENCE;
                    /// <summary>
                    /// 请求技能返回
                    /// </summary>
                case CMD_GC_RET_SKILL:
                    // Id 0x3C decodes to WX_SKILL.Smgp_gc_ret_skill.
                    return CMD_GC_RET_SKILL;
                    /// <summary>
                    ///   返回添加技能
                    /// </summary>
                case CMD_GC_RET_SKILLADD:
                    // Id 0x3D decodes to WX_SKILL.Smgp_gc_ret_skilladd.
                    return CMD_GC_RET_SKILLADD;
                    /// <summary>
                    ///  请求技能升级
                    /// </summary>
                case CMD_CG_ASK_SKILLUPGRADE:
                    // Id 0x3E is encode-only, as WX_SKILL.Smgp_cg_ask_skillupgrade.
                    return CMD_CG_ASK_SKILLUPGRADE;
                    /// <summary>
                    ///   返回技能升级 
                    /// </summary>
                case CMD_GC_RET_SKILLUPGRADE:
                    // Id 0x3F decodes to WX_SKILL.Smgp_gc_ret_skillupgrade.
                    return CMD_GC_RET_SKILLUPGRADE;
                    /// <summary>
                    /// 充值
                    /// </summary>
                case CMD_CG_UC_PAY:
                    // Id 0x40 is encoded through the dedicated helper Tosmgp_cg_uc_pay. There is
                    // no reply id for it in this table.
                    return CMD_CG_UC_PAY;
                    /// <summary>
                    ///vip 背包
                    /// </summary>
                case CMD_CG_VIPBAG:
                    // Id 0x41 is encoded through Tosmgp_cg_vipbag.
                    return CMD_CG_VIPBAG;
                    /// <summary>
                    ///vip 背包
                    /// </summary>
                case CMD_GC_VIPBAG:
                    // Id 0x42 decodes to WX_PAY.Smgp_gc_vipbag.
                    return CMD_GC_VIPBAG;
                    /// <summary>
                    /// 购买物品 特价礼包
                    /// </summary>
                case CMD_CG_ASK_HOTGOODS:
                    // Id 0x100 is encoded through Tosmgp_cg_ask_hotgoods.
                    return CMD_CG_ASK_HOTGOODS;
                    /// <summary>
                    /// 购买物品 特价礼包
                    /// </summary>
                case CMD_GC_RET_HOTGOODS:
                    // Id 0x101 decodes to WX_SHOP.Smgp_gc_ret_hotgoods.
                    return CMD_GC_RET_HOTGOODS;
                    /// <summary>
                    /// 购买物品 
                    /// </summary>
                case CMD_CG_ASK_BUYGOOD:
                    // Id 0x102 is encoded through Tosmgp_cg_ask_buygood.
                    return CMD_CG_ASK_BUYGOOD;
                    /// <summary>
                    /// 购买物品 
                    /// </summary>
                case CMD_GC_RET_BUYGOOD:
                    // Id 0x103 decodes to WX_SHOP.Smgp_gc_ret_buygood.
                    return CMD_GC_RET_BUYGOOD;
                    /// <summary>
                    /// 提示 
                    /// </summary>
                case CMD_GC_RET_SHOWBUYINFO:
                    // Id 0x105 decodes to WX_SHOP.Smgp_gc_ret_showbuyinfo. Id 0x104 is not listed,
                    // so it yields 0.
                    return CMD_GC_RET_SHOWBUYINFO;
                    /// <summary>
                    /// 购买体力 
                    /// </summary>
                case CMD_CG_ASK_BUYENERGY:
                    // Id 0x106 is encoded through Tosmgp_cg_ask_buyenergy.
                    return CMD_CG_ASK_BUYENERGY;
                    /// <summary>
                    /// 购买体力 
                    /// </summary>
                case CMD_CG_RET_BUYENERGY:
                    // Id 0x107 is named CG_RET, yet FromBinary decodes it as
                    // WX_SHOP.Smgp_gc_ret_buyenergy.
                    return CMD_CG_RET_BUYENERGY;
                    /// <summary>
                    /// 使用宝箱 
                    /// </summary>
                case CMD_CG_ASK_USECHEST:
                    // Id 0x108 is encoded through Tosmgp_cg_ask_usechest.
                    return CMD_CG_ASK_USECHEST;
                    /// <summary>
                    /// 使用宝箱 
                    /// </summary>
                case CMD_CG_RET_USECHEST:
                    // Id 0x109 is also named CG_RET and decodes to WX_SHOP.Smgp_gc_ret_usechest.
                    return CMD_CG_RET_USECHEST;
                    /// <summary>
                    /// 请求场景切换
                    /// </summary>
                case CMD_CG_ASK_SCENES_CHANGE:
                    // Id 0x45 is encode-only, as WX_SYNC.Smgp_cg_ask_scenes_change.
                    return CMD_CG_ASK_SCENES_CHANGE;
                    /// <summary>
                    /// 场景切换 创建角色
                    /// </summary>
                case CMD_GC_RET_BC_ACTOR_CREATE:
                    // Id 0x46 decodes to WX_SYNC.Smgp_gc_ret_bc_actor_create.
                    return CMD_GC_RET_BC_ACTOR_CREATE;
                    /// <summary>
                    /// 请求场景切换
                    /// </summary>
                case CMD_CG_ASK_BC_SCENES_POSITION:
                    // Id 0x47 is encode-only, as WX_SYNC.Smgp_cg_ask_bc_scenes_position.
                    return CMD_CG_ASK_BC_SCENES_POSITION;
                    /// <summary>
                    /// 本地场景请求切换答复
                    /// </summary>
                case CMD_CG_RET_SCENES_POSITION:
                    // Id 0x50 is named CG_RET but decodes to WX_SYNC.Smgp_gc_ret_scenes_position.
                    return CMD_CG_RET_SCENES_POSITION;
                    /// <summary>
                    /// 移动
                    /// </summary>
                case CMD_GC_BC_RET_POSITION:
                    // Id 0x48 decodes to WX_SYNC.Smgp_gc_bc_ret_position.
                    return CMD_GC_BC_RET_POSITION;
                    /// <summary>
                    /// 换装
                    /// </summary>
                case CMD_GC_BC_RET_CHANGEEQUIPMENT:
                    // Id 0x49 decodes to WX_SYNC.Smgp_gc_bc_ret_changeequipment.
                    return CMD_GC_BC_RET_CHANGEEQUIPMENT;
                    /// <summary>
                    /// 版本请求
                    /// </summary>
                case CMD_LORRONEX_CC_ASK_VERSION:
                    // Id 0x2000 is encode-only, as WX_VERSION.Smgp_lorronex_cc_ask_version.
                    return CMD_LORRONEX_CC_ASK_VERSION;
                    /// <summary>
                    /// 版本答复
                    /// </summary>
                case CMD_LORRONEX_CC_RET_VERSION:
                    // Id 0x2001 decodes through FromSPzooyoo_jxc_cc_ret_version, which returns
                    // WX_VERSION.Smgp_jxc_cc_ret_version.
                    return CMD_LORRONEX_CC_RET_VERSION;
                    /// <summary>
                    /// 文件请求
                    /// </summary>
                case CMD_LORRONEX_CC_ASK_FILE:
                    // Id 0x2002 is encode-only, as WX_VERSION.Smgp_lorronex_cc_ask_file.
                    return CMD_LORRONEX_CC_ASK_FILE;
                    /// <summary>
                    /// 文件答复
                    /// </summary>
                case CMD_LORRONEX_CC_RET_FILE:
                    // Id 0x2003 decodes to WX_VERSION.Smgp_lorronex_cc_ret_file.
                    return CMD_LORRONEX_CC_RET_FILE;
                    #region 新手指导
                    /// <summary>
                    /// 返回新手指导章节
                    /// </summary>
                case CMD_GC_RET_NOVICEGUIDE:
                    // Id 0x80 decodes to WX_NOVICE.Smgp_gc_ret_noviceguide.
                    return CMD_GC_RET_NOVICEGUIDE;
                    /// <summary>
                    /// 请求新手指导进度
                    /// </summary>
                case CMD_CG_ASK_NOVICSTEP:
                    // Id 0x81 is encode-only, as WX_NOVICE.Smgp_cg_ask_novicstep.
                    return CMD_CG_ASK_NOVICSTEP;
                    /// <summary>
                    /// 返回新手指导进度
                    /// </summary>
                case CMD_GC_RET_NOVICSTEP:
                    // Id 0x82 decodes to WX_NOVICE.Smgp_gc_ret_novicstep.
                    return CMD_GC_RET_NOVICSTEP;
                    #endregion
                    #region 天威
                    /// <summary>
                    /// 天威 
                    /// </summary>
                case CMD_CG_ASK_GODPOWER:
                    // Id 0x90 is encode-only, as WX_GODPOWER.Smgp_cg_ask_godpower. The odd ids in
                    // 0x95 to 0x9D are the other requests in this group.
                    return CMD_CG_ASK_GODPOWER;
                    /// <summary>
                    /// 返回英灵品级列表
                    /// </summary>
                case CMD_GC_RET_GODLIST:
                    // Id 0x91 decodes to WX_GODPOWER.Smgp_gc_ret_godlist.
                    return CMD_GC_RET_GODLIST;
                    /// <summary>
                    ///  返回英灵排序列表   
                    /// </summary>
                case CMD_GC_RET_TEMPGODLIST:
                    // Id 0x92 decodes to WX_GODPOWER.Smgp_gc_ret_tempgodlist.
                    return CMD_GC_RET_TEMPGODLIST;
                    /// <summary>
                    ///  返回英灵详细属性    
                    /// </summary>
                case CMD_GC_RET_GODPOWERINFO:
                    // Id 0x93 decodes to WX_GODPOWER.Smgp_gc_ret_godpowerinfo.
                    return CMD_GC_RET_GODPOWERINFO;
                    /// <summary>
                    ///  返回英灵碎片属性   
                    /// </summary>
                case CMD_GC_RET_GODPOWERLIST:
                    // Id 0x94 decodes to WX_GODPOWER.Smgp_gc_ret_godpowerlist.
                    return CMD_GC_RET_GODPOWERLIST;
                    /// <summary>
                    ///  请求技能料理台    
                    /// </summary>
                case CMD_CG_ASK_GETEOP:
                    // Id 0x95 is encode-only, as WX_GODPOWER.Smgp_cg_ask_geteop.
                    return CMD_CG_ASK_GETEOP;
                    /// <summary>
                    ///  返回技能料理台 列表   
                    /// </summary>
                case CMD_GC_RET_GETEOP:
                    // Id 0x96 decodes to WX_GODPOWER.Smgp_gc_ret_geteop.
                    return CMD_GC_RET_GETEOP;
                    /// <summary>
                    /// 做料理    
                    /// </summary>
                case CMD_CG_ASK_EOPOPERATION:
                    // Id 0x97 is encode-only, as WX_GODPOWER.Smgp_cg_ask_eopoperation.
                    return CMD_CG_ASK_EOPOPERATION;
                    /// <summary>
                    /// 做料理   
                    /// </summary>
                case CMD_GC_RET_EOPOPERATION:
                    // Id 0x98 decodes to WX_GODPOWER.Smgp_gc_ret_eopoperation.
                    return CMD_GC_RET_EOPOPERATION;
                    /// <summary>
                    ///  请求某本书穿戴的英灵    
                    /// </summary>
                case CMD_CG_ASK_LOCEOP:
                    // Id 0x99 is encode-only, as WX_GODPOWER.Smgp_cg_ask_loceop.
                    return CMD_CG_ASK_LOCEOP;
                    /// <summary>
                    /// 返回某本书穿戴的英灵    
                    /// </summary>
                case CMD_GC_RET_LOCEOP:
                    // Id 0x9A decodes to WX_GODPOWER.Smgp_gc_ret_loceop.
                    return CMD_GC_RET_LOCEOP;
                    /// <summary>
                    ///  穿戴英灵    
                    /// </summary>
                case CMD_CG_ASK_EQUIPEOP:
                    // Id 0x9B is encode-only, as WX_GODPOWER.Smgp_cg_ask_equipeop.
                    return CMD_CG_ASK_EQUIPEOP;
                    /// <summary>
                    ///  穿戴英灵 
                    /// </summary>
                case CMD_GC_RET_EQUIPEOP:
                    // Id 0x9C decodes to WX_GODPOWER.Smgp_gc_ret_equipeop.
                    return CMD_GC_RET_EQUIPEOP;
                    /// <summary>
                    /// 英灵碎片合成         
                    /// </summary>
                case CMD_CG_ASK_UPGRADE:
                    // Id 0x9D is encode-only, as WX_GODPOWER.Smgp_cg_ask_upgrade.
                    return CMD_CG_ASK_UPGRADE;
                    /// <summary>
                    /// 英灵碎片合成    
                    /// </summary>
                case CMD_GC_RET_UPGRADE:
                    // Id 0x9E decodes to WX_GODPOWER.Smgp_gc_ret_upgrade.
                    return CMD_GC_RET_UPGRADE;
                    #endregion
                    /// <summary>
                    ///  请求排行榜
                    /// </summary>
                case CMD_CG_ASK_TOPLIST:
                    // Id 0x58 is encode-only, as WX_TOP.Smgp_cg_ask_toplist.
                    return CMD_CG_ASK_TOPLIST;
                    /// <summary>
                    /// 返回排行榜 
                    /// </summary>
                case CMD_GC_RET_TOPLIST:
                    // Id 0x59 decodes to WX_TOP.Smgp_gc_ret_toplist.
                    return CMD_GC_RET_TOPLIST;
                    #region 每日任务
                    /// <summary>
                    /// 请求任务每日任务
                    /// </summary>
                case CMD_CG_ASK_DAILYPROCESS:
                    // Id 0x5A is encode-only, as WX_DAILYPROCESS.Smgp_cg_ask_dailyprocess.
                    return CMD_CG_ASK_DAILYPROCESS;
                    /// <summary>
                    /// 返回任务每日任务 
                    /// </summary>
                case CMD_GC_RET_DAILYPROCESS:
                    // Id 0x5B decodes to WX_DAILYPROCESS.Smgp_gc_ret_dailyprocess.
                    return CMD_GC_RET_DAILYPROCESS;
                    #endregion
                    #region 好友
                    /// <summary>
                    /// 请求好友列表 
                    /// </summary>
                case CMD_LORRONEX_CG_ASK_FRIENDLIST:
                    // Id 0x110 is encode-only, as WX_FRIEND.Smgp_lorronex_cg_ask_friendlist. The
                    // friend ids alternate request and reply up to 0x115.
                    return CMD_LORRONEX_CG_ASK_FRIENDLIST;
                    /// <summary>
                    /// 返回好友列表
                    /// </summary> 
                case CMD_LORRONEX_GC_RET_FRIENDLIST:
                    // Id 0x111 decodes to WX_FRIEND.Smgp_lorronex_gc_ret_friendlist.
                    return CMD_LORRONEX_GC_RET_FRIENDLIST;
                    /// <summary>
                    /// 请求 添加好友
                    /// </summary>
                case CMD_LORRONEX_CG_ASK_FRIENDADD:
                    // Id 0x112 is encode-only, as WX_FRIEND.Smgp_lorronex_cg_ask_friendadd.
                    return CMD_LORRONEX_CG_ASK_FRIENDADD;
                    /// <summary>
                    /// 返回 添加好友 
                    /// </summary>
                case CMD_LORRONEX_GC_RET_FRIENDADD:
                    // Id 0x113 decodes to WX_FRIEND.Smgp_lorronex_gc_ret_friendadd.
                    return CMD_LORRONEX_GC_RET_FRIENDADD;
                    /// <summary>
                    /// 请求 删除好友
                    /// </summary>
                case CMD_LORRONEX_CG_ASK_FRIENDDEL:
                    // Id 0x114 is encode-only, as WX_FRIEND.Smgp_lorronex_cg_ask_frienddel.
                    return CMD_LORRONEX_CG_ASK_FRIENDDEL;
                    /// <summary>
                    /// 返回 删除好友
                    /// </summary>
                case CMD_LORRONEX_GC_RET_FRIENDDEL:
                    // Id 0x115 decodes to WX_FRIEND.Smgp_lorronex_gc_ret_frienddel.
                    return CMD_LORRONEX_GC_RET_FRIENDDEL;
                    #endregion
                    /// <summary>
                    /// 请求竞技场
                    /// </summary>
                case CMD_CG_ASK_FIGHTINFO:
                    // Id 0x120 is encode-only, as WX_PVP.Smgp_cg_ask_fightinfo. The arena ids run
                    // from 0x120 to 0x12A.
                    return CMD_CG_ASK_FIGHTINFO;
                    /// <summary>
                    /// 返回竞技场个人信息
                    /// </summary>
                case CMD_GC_RET_BASEINFO:
                    // Id 0x121 decodes to WX_PVP.Smgp_gc_ret_baseinfo. Both 0x121 and 0x122 answer
                    // the single request 0x120.
                    return CMD_GC_RET_BASEINFO;
                    /// <summary>
                    /// 返回竞技场个人排名 
                    /// </summary>
                case CMD_GC_RET_RANKINFO:
                    // Id 0x122 decodes to WX_PVP.Smgp_gc_ret_rankinfo.
                    return CMD_GC_RET_RANKINFO;
                    /// <summary>
                    /// 请求竞技场挑战和复仇 
                    /// </summary>
                case CMD_CG_ASK_PVPOPERATE:
                    // Id 0x123 is encode-only, as WX_PVP.Smgp_cg_ask_pvpoperate.
                    return CMD_CG_ASK_PVPOPERATE;
                    /// <summary>
                    /// 返回竞技场挑战和复仇
                    /// </summary>
                case CMD_GC_RET_PVPOPERATE:
                    // Id 0x124 decodes to WX_PVP.Smgp_gc_ret_pvpoperate.
                    return CMD_GC_RET_PVPOPERATE;
                    /// <summary>
                    /// 请求竞技场战斗结果
                    /// </summary>
                case CMD_CG_ASK_PVPRESULT:
                    // Id 0x125 is encode-only, as WX_PVP.Smgp_cg_ask_pvpresult.
                    return CMD_CG_ASK_PVPRESULT;
                    /// <summary>
                    /// 返回竞技场战斗结果 
                    /// </summary>
                case CMD_GC_RET_PVPRESULT:
                    // Id 0x126 decodes to WX_PVP.Smgp_gc_ret_pvpresult.
                    return CMD_GC_RET_PVPRESULT;
                    /// <summary>
                    /// 请求竞技场列表 
                    /// </summary>
                case CMD_CG_ASK_PVPLIST:
                    // Id 0x127 is encode-only, as WX_PVP.Smgp_cg_ask_pvplist.
                    return CMD_CG_ASK_PVPLIST;
                    /// <summary>
                    /// 返回竞技场列表
                    /// </summary>
                case CMD_GC_RET_PVPLIST:
                    // Id 0x128 decodes to WX_PVP.Smgp_gc_ret_pvplist.
                    return CMD_GC_RET_PVPLIST;
                    /// <summary>
                    /// 请求竞技场领奖 
                    /// </summary>
                case CMD_CG_ASK_PVPREWARD:
                    // Id 0x129 is encode-only, as WX_PVP.Smgp_cg_ask_pvpreward.
                    return CMD_CG_ASK_PVPREWARD;
                    /// <summary>
                    /// 返回竞技场领奖 
                    /// </summary>
                case CMD_GC_RET_PVPREWARD:
                    // Id 0x12A decodes to WX_PVP.Smgp_gc_ret_pvpreward.
                    return CMD_GC_RET_PVPREWARD;
                    #region 游戏

                    /// <summary>
                    /// 连接游戏服务器
                    /// </summary>
                case CMD_GAME_CG_ASK_LOGIN:
                    // Id 0x1501 is encode-only, as WX_GAME.Smgp_game_cg_ask_login.
                    return CMD_GAME_CG_ASK_LOGIN;
                    /// <summary>
                    /// 连接游戏服务器
                    /// </summary>
                case CMD_GAME_GC_RET_LOGIN:
                    // Id 0x1502 decodes to WX_GAME.Smgp_game_gc_ret_login.
                    return CMD_GAME_GC_RET_LOGIN;
                    /// <summary>
                    /// 请求位置移动
                    /// </summary>
                case CMD_CG_ASK_GAME_MOVE:
                    // The move request 0x0301 is in a different range from its reply 0x1503. It is
                    // encode-only, as WX_GAME.Smgp_cg_ask_game_move.
                    return CMD_CG_ASK_GAME_MOVE;
                    /// <summary>
                    /// 请求位置移动答复
                    /// </summary>
                case CMD_GC_RET_GAME_MOVE:
                    // Id 0x1503 decodes to WX_GAME.Smgp_gc_ret_game_move.
                    return CMD_GC_RET_GAME_MOVE;
                    /// <summary>
                    /// 其他服务器玩家位置移动
                    /// </summary>
                case CMD_GAME_GC_RET_MOVE:
                    // Id 0x1504 is recognized, but FromBinary has no case for it. ToBinary encodes
                    // it as WX_GAME.Smgp_game_gc_ret_move.
                    return CMD_GAME_GC_RET_MOVE;
                    /// <summary>
                    /// 本地服务器玩家位置移动
                    /// </summary>
                case CMD_GC_GAME_RET_MOVE:
                    // Id 0x0302 decodes to WX_GAME.Smgp_gc_game_ret_move. Its name differs from
                    // the 0x1504 constant's only in word order.
                    return CMD_GC_GAME_RET_MOVE;

                #endregion

                // Every id not listed above ends up here, including ids that belong to a named
                // constant that is left out of this switch, such as 0x1023.
                default:
                    {
                        // 0 is the marker for an unknown id. No constant in the tables is 0, and
                        // FromBinary's default case turns it into null.
                        return 0;
                    }
            }
        }
        /// <summary>
        /// Decodes one message into a Command, or returns null. Null or empty input returns null
        /// before anything is read. Otherwise GetCommand supplies the id, and the switch hands the
        /// same untouched array to the helper for that id. Ids that GetCommand recognizes but this
        /// switch leaves out also give null; these are mostly outgoing requests, plus the remapped
        /// 0x60. So does the 0 that marks an unknown id.
        /// </summary>
        public override Command FromBinary(byte[] data)
        {
            // Checking here means GetCommand never receives a null array through this path.
            if (data == null)
                return null;
            // An empty array has no id to read, so it is rejected the same way as null.
            if (data.Length == 0)
                return null;
            // GetCommand opens its own stream. The helpers below start again at offset 0, so the
            // id bytes are part of what each command class parses.
            uint cmd = GetCommand(data);
            // Every case body returns, so no case falls through to another.
            switch (cmd)
            {

                case CMD_SMGP_SUBMIT_RESP:
                    {
                        return null;
                    }
                // Test reply 0x1024 is decoded together with the heartbeat group.
                case CMD_SMGP_GC_RET_TEST:
                    {
                        return FromSmgp_gc_ret_test(data);
                    }
                case CMD_SMGP_GC_RET_HEARTBEAT: //0x00000002
                    {
                       // The helper repeats the null and empty checks already made above. That
                       // changes nothing here, but it lets the helper stand on its own.
                       return Fromsmgp_gc_ret_heartbeatBinary(data);

                    }
                // Forced-disconnect notice. It is decoded like a heartbeat, into
                // Smgp_gc_close_heartbeat.
                case CMD_SMGP_GC_CLOSE_HEARTBEAT: //0x00001020
                    {
                        return Fromsmgp_gc_close_heartbeat(data);
                    }

                #region  公告
                // The constant's name reads CG, but this id is decoded as an incoming notice list.
                case CMD_SMGP_CG_RET_NOTICELIST: //0x00000055
                    {
                        return FromSPzooyoo_gc_ret_noticelist(data);
                    }


                case CMD_SMGP_CG_RET_NOTICE_ROLL: //0x00000056
                    {
                        return FromSPzooyoo_gc_ret_notice_roll(data);
                    }
                #endregion
                #region 聊天
                // Of the chat ids, only the server-side 0x04 and 0x31 are decoded; 0x03 falls to
                // the default case.
                case CMD_GC_CHAT: //0x00000004
                    {
                        return FromSPzooyoo_gc_chat(data);
                    }
                case CMD_GC_RET_CHAT: //0x00000031
                    {
                        return FromSPzooyoo_gc_ret_chat(data);
                    }
                case CMD_GC_RET_COMPLAIN: //0x00000034
                    {
                        return FromSPzooyoo_gc_ret_complain(data);
                    }
                case CMD_GC_SIGN: //0x00000035
                    {
                        return FromSPzooyoo_gc_sign(data);
                    }
                case CMD_GC_COMPLAIN: //0x00000036
                    {
                        return FromSPzooyoo_gc_complain(data);
                    }
                #endregion
                #region CMD_GC_DETAILATTRIB_BASE-CMD_GC_RET_CHAR_DETAILATTRIB脚色信息
                // The detail-attribute replies 0x06 to 0x0A each have their own WX_Role class.
                case CMD_GC_DETAILATTRIB_BASE: //0x00000006
                    {
                        return FromSPzooyoo_gc_detailattrib_base(data);
                    }
                case CMD_GC_DETAILATTRIB_BASE_PET: //0x00000007
                    {
                        return FromSPzooyoo_gc_detailattrib_base_pet(data);
                    }
                case CMD_GC_DETAILATTRIB_FIGHT: //0x00000008
                    {
                        return FromSPzooyoo_gc_detailattrib_fight(data);
                    }
                case CMD_GC_DETAILATTRIB_SKILL: //0x00000009
                    {
                        return FromSPzooyoo_gc_detailattrib_skill(data);
                    }
                case CMD_GC_DETAILATTRIB_BAG: //0x0000000A
                    {
                        return FromSPzooyoo_gc_detailattrib_bag(data);
                    }
                case CMD_GC_DETAILEQUIPLIST: //0x0000000C
                    {
                        return FromSPzooyoo_gc_detailequiplist(data);
                    }
                case CMD_GC_RET_CHANGEEQUIPMENT: //0x0000000E
                    {
                        return FromSPzooyoo_gc_ret_changeequipment(data);
                    }
                case CMD_GC_RET_UNWIELD: //0x00000010
                    {
                        return FromSPzooyoo_gc_ret_unwield(data);
                    }
                // Id 0x12 is decoded as bag-add because this case names CMD_GC_RET_BAG_ADD;
                // CMD_GC_RET_FIGHT has the same value and no case of its own.
                case CMD_GC_RET_BAG_ADD: //0x00000012
                    {
                        return FromSPzooyoo_gc_ret_bag_add(data);
                    }
                // Id 0x13 is decoded as a user-base update, not as a fight result, for the same
                // reason.
                case CMD_GC_RET_UPDUSER_BASE: //0x00000013
                    {
                        return FromSPzooyoo_gc_ret_upduser_base(data);
                    }
                case CMD_GC_RET_COMPOSE: //0x00000015
                    {
                        return FromSPzooyoo_gc_ret_compose(data);
                    }
                case CMD_GC_RET_EQUIMENT_UPGRADE: //0x00000017
                    {
                        return FromSPzooyoo_gc_ret_equiment_upgrade(data);
                    }
                case CMD_GC_RET_BAG_DEL: //0x00000019
                    {
                        return FromSPzooyoo_gc_ret_bag_del(data);
                    }
                case CMD_GC_RET_BAG_UPD: //0x0000001A
                    {
                        return FromSPzooyoo_gc_ret_bag_upd(data);
                    }
                // Id 0x1C is decoded as a bag-sell reply, even when the sender built it as an
                // item-deal request.
                case CMD_GC_RET_BAG_SELL: //0x0000001C
                    {
                        return FromSPzooyoo_gc_ret_bag_sell(data);
                    }
                case CMD_GC_PUSH_BASE: //0x00000043
                    {
                        return FromSPzooyoo_gc_push_base(data);
                    }
                case CMD_GC_RET_ITEM_USE: //0x00000071
                    {
                        return FromSPzooyoo_gc_ret_item_use(data);
                    }
                case CMD_GC_RET_CHAR_DETAILATTRIB: //0x0000004A
                    {
                        return FromSPzooyoo_gc_ret_char_detailattrib(data);
                    }
                case CMD_GC_RET_ITEMTIDY: //0x00000073
                    {
                        return FromSPzooyoo_gc_ret_itemtidy(data);
                    }
                #endregion
                #region CMD_SMGP_CL_CONNECT- 用户登录和断线  获取登录账号信息 CMD_SMGP_CL_ASK_CONNECT- WI801 获取服务器列表 CMD_SMGP_CL_ASK_CONNECT- GI800 获取角色列表   CMD_SMGP_CL_ASK_CONNECT- GI800 角色进入游戏
                // The user-platform replies are the even ids from 0x1002 to 0x1018, plus 0x1021.
                case CMD_SMGP_CL_RET_CONNECT: //0x00001002
                    {
                        return FromSPzooyoo_lc_ret_connect(data);

                    }
                case CMD_SMGP_CL_RET_LOGIN: //0x00001004 
                    {
                        return FromSPzooyoo_lc_ret_login(data);
                    }
                case CMD_SMGP_BL_RET_AUTH: //0x00001006
                    {
                        return FromSPzooyoo_bl_ret_auth(data);
                    }
                case CMD_SMGP_LC_RET_SERVERLIST: //0x00001008
                    {
                        return FromSPzooyoo_lc_ret_serverlist(data);
                    }
                case CMD_SMGP_LC_RET_CHARACTERLIST: //0x0000100A
                    {
                        return FromSPzooyoo_lc_ret_characterlist(data);
                    }
                case CMD_SMGP_LC_RET_CHARLOGIN: //0x0000100C
                    {
                        return FromSPzooyoo_lc_ret_charlogin(data);
                    }
                // The CG-side connect reply 0x1010 uses the WX_Login.Smgp_gc_ret_connect class.
                case CMD_SMGP_GC_RET_CONNECT: //0x00001010
                    {
                        return FromSPzooyoo_gc_ret_connect(data);
                    }
                case CMD_SMGP_LC_RET_CHECKAccount: //0x00001012
                    {
                        return FromSPzooyoo_lc_ret_checkaccount(data);
                    }
                case CMD_SMGP_LC_RET_RegisterAccount: //0x00001014
                    {
                        return FromSPzooyoo_lc_ret_registeraccount(data);
                    }
                case CMD_SMGP_LC_RET_CHECKROLE: //0x00001016
                    {
                        return FromSPzooyoo_lc_ret_checkrole(data);
                    }
                case CMD_SMGP_LC_RET_RegisterRole: //0x00001018
                    {
                        return FromSPzooyoo_lc_ret_registerrole(data);
                    }
                // The register reply is 0x1021. It breaks the even-id pattern of this block.
                case CMD_LORRONEX_UC_RET_REGISTER: //0x00001021
                    {
                        return FromSPzooyoo_lorronex_uc_ret_register(data);
                    }
                // The activity notices 0x2004 to 0x2008 each return their own WX_UI class.
                case CMD_GC_RET_RUQIN:
                    {
                        //入侵 启动 GC
                        return FromSPzooyoo_gc_ret_ruqin(data);
                    }
                case CMD_GC_RET_SHILIZHAN://  GC
                    {
                        // 势力战 启动 GC
                        return FromSPzooyoo_gc_ret_shilizhan(data);
                    }
                case CMD_GC_RET_BANGZHAN://  GC
                    {
                        // 帮战 启动 GC
                        return FromSPzooyoo_gc_ret_bangzhan(data);
                    }
                case CMD_GC_RET_BP://  GC
                    {
                        // 帮派 启动 GC
                        return FromSPzooyoo_gc_ret_bp(data);
                    }
                case CMD_GC_RET_HOME: //  GC
                    {
                        // 居所 启动 GC
                        return FromSPzooyoo_gc_ret_home(data);
                    }
                // The helper name is spelled "reflushitime", while the constant's name is spelled
                // "REFLUSHTIME".
                case CMD_GC_RET_RUQIN_DEAL_REFLUSHTIME: //  GC
                    {
                        // 入侵战斗倒计时答复  GC
                        return FromSPzooyoo_gc_ret_ruqin_deal_reflushitime(data);
                    }
                case CMD_GC_RET_RUQIN_DEAL_QH: //  GC
                    {
                        // 入侵怪物血量强化答复  GC
                        return FromSPzooyoo_gc_ret_ruqin_deal_qh(data);
                    }
                case CMD_GC_RET_RUQIN_DEAL_FIGHT: //  GC
                    {
                        // 入侵战斗答复  GC
                        return FromSPzooyoo_gc_ret_ruqin_deal_fight(data);
                    }
                case CMD_GC_RET_SHILIZHAN_DEAL_FIGHT: //  GC
                    {
                        return FromSPzooyoo_gc_ret_shilizhan_deal_fight(data);
                    }
                case CMD_GC_RET_SHILIZHAN_DEAL_QH://  GC
                    {
                        return FromSPzooyoo_gc_ret_shilizhan_deal_qh(data);
                    }
                case CMD_GC_RET_BZ_DEAL://  GC
                    {
                        return FromSPzooyoo_gc_ret_bz_deal(data);
                    }
                case CMD_GC_RET_HOME_DEAL://  GC
                    {
                        return FromSPzooyoo_gc_ret_home_deal(data);
                    }
                case CMD_GC_RET_LEVELMAP://  GC
                    {
                        //返回关卡图信息  GC
                        return FromSPzooyoo_gc_ret_levelmap(data);
                    }

                case CMD_GC_RET_QH_YULAN://  GC
                    {
                        //返回强化预览  GC
                        return FromSPzooyoo_gc_ret_qh_yulan(data);
                    }
                case CMD_GC_RET_QH_BAOSHI://  GC
                    {
                        //返回宝石属性  GC
                        return FromSPzooyoo_gc_ret_qh_baoshi(data);
                    }

                // The item-deal reply 0x1D sits in the low range, even though it is grouped here
                // with the activity ids.
                case CMD_GC_RET_ITEMDEAL:
                    {
                        //,返回交易列表
                        return FromSPzooyoo_gc_ret_itemdeal(data);
                    }
                #endregion
                #region CMD_GC_RET_TASK返回  CMD_CG_ASK_TASK_DEAL任务列表
                // The task list reply 0x3000 opens the task block.
                case CMD_GC_RET_TASK:
                    {
                        return FromSPzooyoo_gc_ret_task(data);
                    }
                case CMD_GC_RET_TASK_DEAL_REFLUSHTIME:
                    {
                        return FromSPzooyoo_gc_ret_task_deal_reflushtime(data);
                    }
                case CMD_GC_RET_TASK_DEAL:
                    {
                        return FromSPzooyoo_gc_ret_task_deal(data);
                    }
                case CMD_GC_CHANGEMAP_MISSION:
                    {
                        return FromSPzooyoo_gc_changemap_mission(data);
                    }
                case CMD_GC_MISSION_RET_ACCEPT:
                    {
                        return FromSPzooyoo_gc_mission_ret_accept(data);
                    }
                case CMD_GC_MISSION_RET_COMPLETE:
                    {
                        return FromSPzooyoo_gc_mission_ret_complete(data);
                    }
                case CMD_GC_MISSION_RET_REWARD:
                    {
                        return FromSPzooyoo_gc_mission_ret_reward(data);
                    }
                case CMD_GC_RET_MISSION_PK:
                    {
                        return FromSPzooyoo_gc_ret_mission_pk(data);
                    }
                case CMD_GC_RET_MISSION_OBJCET:
                    {
                        return FromSPzooyoo_gc_ret_mission_objcet(data);
                    }
                case CMD_GC_RET_MISSION_EVERYDAY:
                    {
                        return FromSPzooyoo_gc_ret_mission_everyday(data);
                    }
                // The 0x61 reply is decoded by a helper named "wanmoneyday", which returns the
                // RMBmoneyday class.
                case CMD_GC_RET_MISSION_RMBMONEYDAY:
                    {
                        return FromSPzooyoo_gc_ret_mission_wanmoneyday(data);
                    }
                case CMD_GC_RET_MISSION_CLEARDAY:
                    {
                        return FromSPzooyoo_gc_ret_mission_clearday(data);
                    }
                #endregion
                #region  技能
                case CMD_GC_RET_SKILL:
                    {
                        return FromSPzooyoo_gc_ret_skill(data);
                    }
                case CMD_GC_RET_SKILLADD:
                    {
                        return FromSPzooyoo_gc_ret_skilladd(data);
                    }

                case CMD_GC_RET_SKILLUPGRADE:
                    {
                        return FromSPzooyoo_gc_ret_skillupgrade(data);
                    }
                #endregion
                #region   充值
                // Only the VIP bag reply is decoded in the pay group. The pay request 0x40 has no
                // reply case.
                case CMD_GC_VIPBAG:
                    {
                        return FromSPzooyoo_gc_vipbag(data);
                    }
                #endregion
                case CMD_GC_RET_HOTGOODS:
                    {
                        return FromSPzooyoo_gc_ret_hotgoods(data);
                    }
                case CMD_GC_RET_BUYGOOD:
                    {
                        return FromSPzooyoo_gc_ret_buygood(data);
                    }
                case CMD_GC_RET_SHOWBUYINFO:
                    {
                        return FromSPzooyoo_gc_ret_showbuyinfo(data);
                    }
                // Id 0x107 decodes to WX_SHOP.Smgp_gc_ret_buyenergy, although its constant is
                // named CG_RET.
                case CMD_CG_RET_BUYENERGY:
                    {
                        return FromSPzooyoo_gc_ret_buyenergy(data);
                    }
                case CMD_CG_RET_USECHEST:
                    {
                        return FromSPzooyoo_gc_ret_usechest(data);
                    }
                #region 副本
                // The helper name is spelled "chanecutomspass_in".
                case CMD_GC_RET_CHANGECUSTOMSPASS_IN:
                    {
                        return FromSPzooyoo_gc_ret_chanecutomspass_in(data);
                    }
                case CMD_GC_RET_CHANGECUSTOMSPASS_OUT:
                    {
                        return FromSPzooyoo_gc_ret_changecustomspass_out(data);
                    }
                case CMD_GC_RET_INIT_CUSTOMSPASS_INFO:
                    {
                        return FromSPzooyoo_gc_ret_init_customspass_info(data);
                    }
                case CMD_GC_RET_RESURGENCE:
                    {
                        return FromSPzooyoo_gc_ret_resurgence(data);
                    }
                #endregion
                #region 同步
                // The scene and sync replies are 0x46, 0x50, 0x48 and 0x49.
                case CMD_GC_RET_BC_ACTOR_CREATE:
                    {
                        return FromSPzooyoo_gc_ret_bc_actor_create(data);
                    }
                // Id 0x50 is decoded here under a CG_RET name.
                case CMD_CG_RET_SCENES_POSITION:
                    {
                        return FromSPzooyoo_gc_ret_scenes_position(data);
                    }
                case CMD_GC_BC_RET_POSITION:
                    {
                        return FromSPzooyoo_gc_bc_ret_position(data);
                    }
                case CMD_GC_BC_RET_CHANGEEQUIPMENT:
                    {
                        return FromSPzooyoo_gc_bc_ret_changeequipment(data);
                    }
                #endregion
                #region 提别
                // The version reply 0x2001 is decoded by the helper named "jxc".
                case CMD_LORRONEX_CC_RET_VERSION:
                    {
                        return FromSPzooyoo_jxc_cc_ret_version(data);
                    }
                case CMD_LORRONEX_CC_RET_FILE:
                    {
                        return FromSPzooyoo_lorronex_cc_ret_file(data);
                    }
                #endregion
                #region 新手指导
                // Only the guide chapter 0x80 and step 0x82 are decoded; the step request 0x81 is
                // not.
                case CMD_GC_RET_NOVICEGUIDE:
                    {
                        return FromSPzooyoo_gc_ret_noviceguide(data);
                    }
                case CMD_GC_RET_NOVICSTEP:
                    {
                        return FromSPzooyoo_gc_ret_novicstep(data);
                    }
                #endregion
                #region 天威
                // The even ids 0x91 to 0x9E in the godpower group are decoded here.
                case CMD_GC_RET_GODLIST:
                    {
                        return FromSPzooyoo_gc_ret_godlist(data);
                    }
                case CMD_GC_RET_TEMPGODLIST:
                    {
                        return FromSPzooyoo_gc_ret_tempgodlist(data);
                    }
                case CMD_GC_RET_GODPOWERINFO:
                    {
                        return FromSPzooyoo_gc_ret_godpowerinfo(data);
                    }
                case CMD_GC_RET_GODPOWERLIST:
                    {
                        return FromSPzooyoo_gc_ret_godpowerlist(data);
                    }
                case CMD_GC_RET_GETEOP:
                    {
                        return FromSPzooyoo_gc_ret_geteop(data);
                    }
                case CMD_GC_RET_EOPOPERATION:
                    {
                        return FromSPzooyoo_gc_ret_eopoperation(data);
                    }
                case CMD_GC_RET_LOCEOP:
                    {
                        return FromSPzooyoo_gc_ret_loceop(data);
                    }
                case CMD_GC_RET_EQUIPEOP:
                    {
                        return FromSPzooyoo_gc_ret_equipeop(data);
                    }
                case CMD_GC_RET_UPGRADE:
                    {
                        return FromSPzooyoo_gc_ret_upgrade(data);
                    }
                // The top-list reply 0x59 sits inside the godpower region here, but its class
                // comes from WX_TOP.
                case CMD_GC_RET_TOPLIST:
                    {
                        return FromSPzooyoo_gc_ret_toplist(data);
                    }
                #endregion
                #region 每日任务
                // Only the daily-process reply 0x5B is decoded.
                case CMD_GC_RET_DAILYPROCESS:
                    {
                        return FromSPzooyoo_gc_ret_dailyprocess(data);
                    }
                #endregion
                #region 好友
                // The friend replies are the odd ids 0x111, 0x113 and 0x115.
                case CMD_LORRONEX_GC_RET_FRIENDLIST:
                    {
                        return FromSPzooyoo_lorronex_gc_ret_friendlist(data);
                    }
                case CMD_LORRONEX_GC_RET_FRIENDADD:
                    {
                        return FromSPzooyoo_lorronex_gc_ret_friendadd(data);
                    }
                case CMD_LORRONEX_GC_RET_FRIENDDEL:
                    {
                        return FromSPzooyoo_lorronex_gc_ret_frienddel(data);
                    }
                #endregion
                #region pvp
                // The arena replies are 0x121, 0x122 and the even ids from 0x124 to 0x12A.
                case CMD_GC_RET_BASEINFO:
                    {
                        return FromSPzooyoo_gc_ret_baseinfo(data);
                    }
                case CMD_GC_RET_RANKINFO:
                    {
                        return FromSPzooyoo_gc_ret_rankinfo(data);
                    }
                case CMD_GC_RET_PVPOPERATE:
                    {
                        return FromSPzooyoo_gc_ret_pvpoperate(data);
                    }
                case CMD_GC_RET_PVPRESULT:
                    {
                        return FromSPzooyoo_gc_ret_pvpresult(data);
                    }
                case CMD_GC_RET_PVPLIST:
                    {
                        return FromSPzooyoo_gc_ret_pvplist(data);
                    }
                case CMD_GC_RET_PVPREWARD:
                    {
                        return FromSPzooyoo_gc_ret_pvpreward(data);
                    }
                #endregion
                #region 游戏

                // Of the three incoming move ids, 0x1503 and 0x0302 are decoded below, while
                // 0x1504 is not.
                case CMD_GAME_GC_RET_LOGIN:
                    {
                        return FromSPzooyoo_game_gc_ret_login(data);
                    }
                case CMD_GC_RET_GAME_MOVE:
                    {
                        return FromSPzooyoo_gc_ret_game_move(data);
                    }
                // Id 0x0302 becomes WX_GAME.Smgp_gc_game_ret_move.
                case CMD_GC_GAME_RET_MOVE:
                    {
                        return FromSPzooyoo_gc_game_ret_move(data);
                    }
                #endregion
                // Ids that are recognized but not decoded, the remapped 0x60, and the unknown
                // marker 0 all end up here.
                default:
                    return null;
            }

        }

        /// <summary>
        /// Parses a notice list for id 0x55. It wraps the whole array in a read-only stream at
        /// offset 0 and lets WX_NOTICE.Smgp_gc_ret_noticelist read its own fields. Every helper of
        /// this shape follows the same steps.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_NOTICE.Smgp_gc_ret_noticelist FromSPzooyoo_gc_ret_noticelist(byte[] data)
        {
            // This repeats FromBinary's guard, so the helper also behaves safely when it is called
            // directly.
            if (data == null)
                return null;
            // An empty array returns null instead of being handed to the parser.
            if (data.Length == 0)
                return null;
            // Offset 0 and count data.Length cover the whole array. writable false stops the
            // parser from changing the caller's bytes, and publiclyVisible false blocks GetBuffer.
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            // The reader is positioned at the first byte, so the command class sees the id that
            // GetCommand has already peeked at.
            BinaryReaderEx r = new BinaryReaderEx(steam);
            // Each message gets a new object, so decoded commands never share state.
            GARVOLIX.Net.Velravex.Sms.WX_NOTICE.Smgp_gc_ret_noticelist cmd = new GARVOLIX.Net.Velravex.Sms.WX_NOTICE.Smgp_gc_ret_noticelist();
            // The command class decides how many bytes it consumes. Any bytes after its fields are
            // left unread.
            cmd.FromBinary(r);
            // The command is returned as its concrete class, and FromBinary widens it to Command.
            return cmd;
        }


        /// <summary>
        /// Parses id 0x56 into WX_NOTICE.Smgp_gc_ret_notice_roll, using the same
        /// stream-over-whole-buffer steps as the notice-list helper.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_NOTICE.Smgp_gc_ret_notice_roll FromSPzooyoo_gc_ret_notice_roll(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_NOTICE.Smgp_gc_ret_notice_roll cmd = new GARVOLIX.Net.Velravex.Sms.WX_NOTICE.Smgp_gc_ret_notice_roll();
            cmd.FromBinary(r);
            return cmd;
        }


        /// <summary>
        /// Parses server chat id 0x04 into CHAT.Smgp_gc_chat. The parser starts at offset 0.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.CHAT.Smgp_gc_chat FromSPzooyoo_gc_chat(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.CHAT.Smgp_gc_chat cmd = new GARVOLIX.Net.Velravex.Sms.CHAT.Smgp_gc_chat();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses chat reply 0x31 into CHAT.Smgp_gc_ret_chat.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.CHAT.Smgp_gc_ret_chat FromSPzooyoo_gc_ret_chat(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.CHAT.Smgp_gc_ret_chat cmd = new GARVOLIX.Net.Velravex.Sms.CHAT.Smgp_gc_ret_chat();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses complaint reply 0x34 into CHAT.Smgp_gc_ret_complain.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.CHAT.Smgp_gc_ret_complain FromSPzooyoo_gc_ret_complain(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.CHAT.Smgp_gc_ret_complain cmd = new GARVOLIX.Net.Velravex.Sms.CHAT.Smgp_gc_ret_complain();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses sign-in id 0x35 into CHAT.Smgp_gc_sign.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.CHAT.Smgp_gc_sign FromSPzooyoo_gc_sign(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.CHAT.Smgp_gc_sign cmd = new GARVOLIX.Net.Velravex.Sms.CHAT.Smgp_gc_sign();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x36 into CHAT.Smgp_gc_complain.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.CHAT.Smgp_gc_complain FromSPzooyoo_gc_complain(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.CHAT.Smgp_gc_complain cmd = new GARVOLIX.Net.Velravex.Sms.CHAT.Smgp_gc_complain();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Builds an smgp_deliver from the whole array, using the same null and empty guards and a
        /// read-only stream.
        /// </summary>
        private smgp_deliver Fromsmgp_deliverBinary(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            smgp_deliver cmd = new smgp_deliver();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Builds an smgp_submit the same way, reading from offset 0.
        /// </summary>
        private smgp_submit Fromsmgp_submitBinary(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            smgp_submit cmd = new smgp_submit();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Builds an smgp_submit_resp with the same steps.
        /// </summary>
        private smgp_submit_resp Fromsmgp_submit_respBinary(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            smgp_submit_resp cmd = new smgp_submit_resp();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Builds an smgp_active_test with the same steps.
        /// </summary>
        private smgp_active_test Fromsmgp_active_testBinary(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            smgp_active_test cmd = new smgp_active_test();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Builds an smgp_active_test_resp with the same steps.
        /// </summary>
        private smgp_active_test_resp Fromsmgp_active_test_respBinary(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            smgp_active_test_resp cmd = new smgp_active_test_resp();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Builds an Smgp_cg_heartbeat from the whole array.
        /// </summary>
        private Smgp_cg_heartbeat Fromsmgp_cg_heartbeatBinary(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            Smgp_cg_heartbeat cmd = new Smgp_cg_heartbeat();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses heartbeat reply 0x02. It is the helper FromBinary calls for that id.
        /// </summary>
        private Smgp_gc_ret_heartbeat Fromsmgp_gc_ret_heartbeatBinary(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            Smgp_gc_ret_heartbeat cmd = new Smgp_gc_ret_heartbeat();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses test reply 0x1024 into Smgp_gc_ret_test.
        /// </summary>
        private Smgp_gc_ret_test FromSmgp_gc_ret_test(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            Smgp_gc_ret_test cmd = new Smgp_gc_ret_test();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses forced-disconnect id 0x1020 into Smgp_gc_close_heartbeat.
        /// </summary>
        private Smgp_gc_close_heartbeat Fromsmgp_gc_close_heartbeat(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            Smgp_gc_close_heartbeat cmd = new Smgp_gc_close_heartbeat();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses item-deal reply 0x1D into WX_UI.Smgp_gc_ret_itemdeal.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_itemdeal FromSPzooyoo_gc_ret_itemdeal(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_itemdeal cmd = new GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_itemdeal();
            cmd.FromBinary(r);
            return cmd;
        }

        /// <summary>
        /// Parses id 0x201B into WX_UI.Smgp_gc_ret_qh_baoshi.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_qh_baoshi FromSPzooyoo_gc_ret_qh_baoshi(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_qh_baoshi cmd = new GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_qh_baoshi();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x2019 into WX_UI.Smgp_gc_ret_qh_yulan.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_qh_yulan FromSPzooyoo_gc_ret_qh_yulan(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_qh_yulan cmd = new GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_qh_yulan();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x2017 into WX_UI.Smgp_gc_ret_levelmap.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_levelmap FromSPzooyoo_gc_ret_levelmap(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_levelmap cmd = new GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_levelmap();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x2015 into WX_UI.Smgp_gc_ret_home_deal.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_home_deal FromSPzooyoo_gc_ret_home_deal(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_home_deal cmd = new GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_home_deal();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x2013 into WX_UI.Smgp_gc_ret_bz_deal.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_bz_deal FromSPzooyoo_gc_ret_bz_deal(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_bz_deal cmd = new GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_bz_deal();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x2011 into WX_UI.Smgp_gc_ret_shilizhan_deal_qh.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_shilizhan_deal_qh FromSPzooyoo_gc_ret_shilizhan_deal_qh(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_shilizhan_deal_qh cmd = new GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_shilizhan_deal_qh();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x2010 into WX_UI.Smgp_gc_ret_shilizhan_deal_fight.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_shilizhan_deal_fight FromSPzooyoo_gc_ret_shilizhan_deal_fight(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_shilizhan_deal_fight cmd = new GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_shilizhan_deal_fight();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x200E into WX_UI.Smgp_gc_ret_ruqin_deal_fight.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_ruqin_deal_fight FromSPzooyoo_gc_ret_ruqin_deal_fight(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_ruqin_deal_fight cmd = new GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_ruqin_deal_fight();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x200D into WX_UI.Smgp_gc_ret_ruqin_deal_qh.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_ruqin_deal_qh FromSPzooyoo_gc_ret_ruqin_deal_qh(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_ruqin_deal_qh cmd = new GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_ruqin_deal_qh();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x200C into the class spelled Smgp_gc_ret_ruqin_deal_reflushitime. The
        /// spelling matches the class's own name.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_ruqin_deal_reflushitime FromSPzooyoo_gc_ret_ruqin_deal_reflushitime(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_ruqin_deal_reflushitime cmd = new GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_ruqin_deal_reflushitime();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Builds a WX_UI.Smgp_gc_ret_paihang from the whole array with the usual guards.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_paihang FromSPzooyoo_gc_ret_paihang(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_paihang cmd = new GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_paihang();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x2008 into WX_UI.Smgp_gc_ret_home.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_home FromSPzooyoo_gc_ret_home(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_home cmd = new GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_home();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x2007 into WX_UI.Smgp_gc_ret_bp.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_bp FromSPzooyoo_gc_ret_bp(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_bp cmd = new GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_bp();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x2006 into WX_UI.Smgp_gc_ret_bangzhan.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_bangzhan FromSPzooyoo_gc_ret_bangzhan(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_bangzhan cmd = new GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_bangzhan();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x2005 into WX_UI.Smgp_gc_ret_shilizhan.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_shilizhan FromSPzooyoo_gc_ret_shilizhan(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_shilizhan cmd = new GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_shilizhan();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x2004 into WX_UI.Smgp_gc_ret_ruqin.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_ruqin FromSPzooyoo_gc_ret_ruqin(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_ruqin cmd = new GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_ruqin();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Builds a WX_UI.Smgp_gc_ret_bproom from the whole array with the usual guards.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_bproom FromSPzooyoo_gc_ret_bproom(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_bproom cmd = new GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_bproom();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Builds a WX_UI.Smgp_gc_ret_leitai in the same way.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_leitai FromSPzooyoo_gc_ret_leitai(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_leitai cmd = new GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_leitai();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Builds a WX_UI.Smgp_gc_ret_shangcheng in the same way.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_shangcheng FromSPzooyoo_gc_ret_shangcheng(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_shangcheng cmd = new GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_gc_ret_shangcheng();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses task reply 0x3003 into WX_TASK.Smgp_gc_ret_task_deal.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_task_deal FromSPzooyoo_gc_ret_task_deal(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_task_deal cmd = new GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_task_deal();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x3002 into WX_TASK.Smgp_gc_ret_task_deal_reflushtime.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_task_deal_reflushtime FromSPzooyoo_gc_ret_task_deal_reflushtime(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_task_deal_reflushtime cmd = new GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_task_deal_reflushtime();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses task list 0x3000 into WX_TASK.Smgp_gc_ret_task.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_task FromSPzooyoo_gc_ret_task(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_task cmd = new GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_task();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x1E into WX_TASK.Smgp_gc_changemap_mission.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_changemap_mission FromSPzooyoo_gc_changemap_mission(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_changemap_mission cmd = new GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_changemap_mission();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x20 into WX_TASK.Smgp_gc_mission_ret_accept.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_mission_ret_accept FromSPzooyoo_gc_mission_ret_accept(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_mission_ret_accept cmd = new GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_mission_ret_accept();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x21 into WX_TASK.Smgp_gc_mission_ret_complete.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_mission_ret_complete FromSPzooyoo_gc_mission_ret_complete(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_mission_ret_complete cmd = new GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_mission_ret_complete();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x23 into WX_TASK.Smgp_gc_mission_ret_reward.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_mission_ret_reward FromSPzooyoo_gc_mission_ret_reward(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_mission_ret_reward cmd = new GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_mission_ret_reward();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x24 into WX_TASK.Smgp_gc_ret_mission_pk.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_mission_pk FromSPzooyoo_gc_ret_mission_pk(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_mission_pk cmd = new GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_mission_pk();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x25 into WX_TASK.Smgp_gc_ret_mission_objcet.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_mission_objcet FromSPzooyoo_gc_ret_mission_objcet(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_mission_objcet cmd = new GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_mission_objcet();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x26 into WX_TASK.Smgp_gc_ret_mission_everyday.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_mission_everyday FromSPzooyoo_gc_ret_mission_everyday(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_mission_everyday cmd = new GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_mission_everyday();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x61 into WX_TASK.Smgp_gc_ret_mission_RMBmoneyday. The helper's "wanmoneyday"
        /// name does not match the class name.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_mission_RMBmoneyday FromSPzooyoo_gc_ret_mission_wanmoneyday(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_mission_RMBmoneyday cmd = new GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_mission_RMBmoneyday();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x62 into WX_TASK.Smgp_gc_ret_mission_clearday.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_mission_clearday FromSPzooyoo_gc_ret_mission_clearday(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_mission_clearday cmd = new GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_gc_ret_mission_clearday();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x3C into WX_SKILL.Smgp_gc_ret_skill.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_SKILL.Smgp_gc_ret_skill FromSPzooyoo_gc_ret_skill(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_SKILL.Smgp_gc_ret_skill cmd = new GARVOLIX.Net.Velravex.Sms.WX_SKILL.Smgp_gc_ret_skill();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x3D into WX_SKILL.Smgp_gc_ret_skilladd.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_SKILL.Smgp_gc_ret_skilladd FromSPzooyoo_gc_ret_skilladd(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_SKILL.Smgp_gc_ret_skilladd cmd = new GARVOLIX.Net.Velravex.Sms.WX_SKILL.Smgp_gc_ret_skilladd();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x3F into WX_SKILL.Smgp_gc_ret_skillupgrade.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_SKILL.Smgp_gc_ret_skillupgrade FromSPzooyoo_gc_ret_skillupgrade(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_SKILL.Smgp_gc_ret_skillupgrade cmd = new GARVOLIX.Net.Velravex.Sms.WX_SKILL.Smgp_gc_ret_skillupgrade();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x42 into WX_PAY.Smgp_gc_vipbag.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_PAY.Smgp_gc_vipbag FromSPzooyoo_gc_vipbag(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_PAY.Smgp_gc_vipbag cmd = new GARVOLIX.Net.Velravex.Sms.WX_PAY.Smgp_gc_vipbag();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x101 into WX_SHOP.Smgp_gc_ret_hotgoods.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_gc_ret_hotgoods FromSPzooyoo_gc_ret_hotgoods(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_gc_ret_hotgoods cmd = new GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_gc_ret_hotgoods();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x103 into WX_SHOP.Smgp_gc_ret_buygood.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_gc_ret_buygood FromSPzooyoo_gc_ret_buygood(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_gc_ret_buygood cmd = new GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_gc_ret_buygood();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x105 into WX_SHOP.Smgp_gc_ret_showbuyinfo.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_gc_ret_showbuyinfo FromSPzooyoo_gc_ret_showbuyinfo(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_gc_ret_showbuyinfo cmd = new GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_gc_ret_showbuyinfo();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x107 into WX_SHOP.Smgp_gc_ret_buyenergy.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_gc_ret_buyenergy FromSPzooyoo_gc_ret_buyenergy(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_gc_ret_buyenergy cmd = new GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_gc_ret_buyenergy();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x109 into WX_SHOP.Smgp_gc_ret_usechest.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_gc_ret_usechest FromSPzooyoo_gc_ret_usechest(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_gc_ret_usechest cmd = new GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_gc_ret_usechest();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x29 into WX_CUSTOMS.Smgp_gc_ret_chanecutomspass_in. The class name has the
        /// same spelling as the helper.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_CUSTOMS.Smgp_gc_ret_chanecutomspass_in FromSPzooyoo_gc_ret_chanecutomspass_in(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_CUSTOMS.Smgp_gc_ret_chanecutomspass_in cmd = new GARVOLIX.Net.Velravex.Sms.WX_CUSTOMS.Smgp_gc_ret_chanecutomspass_in();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x2B into WX_CUSTOMS.Smgp_gc_ret_changecustomspass_out.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_CUSTOMS.Smgp_gc_ret_changecustomspass_out FromSPzooyoo_gc_ret_changecustomspass_out(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_CUSTOMS.Smgp_gc_ret_changecustomspass_out cmd = new GARVOLIX.Net.Velravex.Sms.WX_CUSTOMS.Smgp_gc_ret_changecustomspass_out();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x2C into WX_CUSTOMS.Smgp_gc_ret_init_customspass_info.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_CUSTOMS.Smgp_gc_ret_init_customspass_info FromSPzooyoo_gc_ret_init_customspass_info(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_CUSTOMS.Smgp_gc_ret_init_customspass_info cmd = new GARVOLIX.Net.Velravex.Sms.WX_CUSTOMS.Smgp_gc_ret_init_customspass_info();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x85 into WX_CUSTOMS.Smgp_gc_ret_resurgence.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_CUSTOMS.Smgp_gc_ret_resurgence FromSPzooyoo_gc_ret_resurgence(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_CUSTOMS.Smgp_gc_ret_resurgence cmd = new GARVOLIX.Net.Velravex.Sms.WX_CUSTOMS.Smgp_gc_ret_resurgence();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x46 into WX_SYNC.Smgp_gc_ret_bc_actor_create.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_SYNC.Smgp_gc_ret_bc_actor_create FromSPzooyoo_gc_ret_bc_actor_create(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_SYNC.Smgp_gc_ret_bc_actor_create cmd = new GARVOLIX.Net.Velravex.Sms.WX_SYNC.Smgp_gc_ret_bc_actor_create();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x50 into WX_SYNC.Smgp_gc_ret_scenes_position.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_SYNC.Smgp_gc_ret_scenes_position FromSPzooyoo_gc_ret_scenes_position(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_SYNC.Smgp_gc_ret_scenes_position cmd = new GARVOLIX.Net.Velravex.Sms.WX_SYNC.Smgp_gc_ret_scenes_position();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x48 into WX_SYNC.Smgp_gc_bc_ret_position.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_SYNC.Smgp_gc_bc_ret_position FromSPzooyoo_gc_bc_ret_position(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_SYNC.Smgp_gc_bc_ret_position cmd = new GARVOLIX.Net.Velravex.Sms.WX_SYNC.Smgp_gc_bc_ret_position();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x49 into WX_SYNC.Smgp_gc_bc_ret_changeequipment.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_SYNC.Smgp_gc_bc_ret_changeequipment FromSPzooyoo_gc_bc_ret_changeequipment(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_SYNC.Smgp_gc_bc_ret_changeequipment cmd = new GARVOLIX.Net.Velravex.Sms.WX_SYNC.Smgp_gc_bc_ret_changeequipment();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses version reply 0x2001 into WX_VERSION.Smgp_jxc_cc_ret_version.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_VERSION.Smgp_jxc_cc_ret_version FromSPzooyoo_jxc_cc_ret_version(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_VERSION.Smgp_jxc_cc_ret_version cmd = new GARVOLIX.Net.Velravex.Sms.WX_VERSION.Smgp_jxc_cc_ret_version();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses file reply 0x2003 into WX_VERSION.Smgp_lorronex_cc_ret_file.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_VERSION.Smgp_lorronex_cc_ret_file FromSPzooyoo_lorronex_cc_ret_file(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_VERSION.Smgp_lorronex_cc_ret_file cmd = new GARVOLIX.Net.Velravex.Sms.WX_VERSION.Smgp_lorronex_cc_ret_file();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x80 into WX_NOVICE.Smgp_gc_ret_noviceguide.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_NOVICE.Smgp_gc_ret_noviceguide FromSPzooyoo_gc_ret_noviceguide(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_NOVICE.Smgp_gc_ret_noviceguide cmd = new GARVOLIX.Net.Velravex.Sms.WX_NOVICE.Smgp_gc_ret_noviceguide();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x82 into WX_NOVICE.Smgp_gc_ret_novicstep.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_NOVICE.Smgp_gc_ret_novicstep FromSPzooyoo_gc_ret_novicstep(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_NOVICE.Smgp_gc_ret_novicstep cmd = new GARVOLIX.Net.Velravex.Sms.WX_NOVICE.Smgp_gc_ret_novicstep();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x91 into WX_GODPOWER.Smgp_gc_ret_godlist.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_godlist FromSPzooyoo_gc_ret_godlist(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_godlist cmd = new GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_godlist();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x92 into WX_GODPOWER.Smgp_gc_ret_tempgodlist.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_tempgodlist FromSPzooyoo_gc_ret_tempgodlist(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_tempgodlist cmd = new GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_tempgodlist();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x93 into WX_GODPOWER.Smgp_gc_ret_godpowerinfo.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_godpowerinfo FromSPzooyoo_gc_ret_godpowerinfo(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_godpowerinfo cmd = new GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_godpowerinfo();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x94 into WX_GODPOWER.Smgp_gc_ret_godpowerlist.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_godpowerlist FromSPzooyoo_gc_ret_godpowerlist(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_godpowerlist cmd = new GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_godpowerlist();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x96 into WX_GODPOWER.Smgp_gc_ret_geteop.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_geteop FromSPzooyoo_gc_ret_geteop(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_geteop cmd = new GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_geteop();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x98 into WX_GODPOWER.Smgp_gc_ret_eopoperation.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_eopoperation FromSPzooyoo_gc_ret_eopoperation(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_eopoperation cmd = new GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_eopoperation();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x9A into WX_GODPOWER.Smgp_gc_ret_loceop.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_loceop FromSPzooyoo_gc_ret_loceop(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_loceop cmd = new GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_loceop();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x9C into WX_GODPOWER.Smgp_gc_ret_equipeop.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_equipeop FromSPzooyoo_gc_ret_equipeop(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_equipeop cmd = new GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_equipeop();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x9E into WX_GODPOWER.Smgp_gc_ret_upgrade.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_upgrade FromSPzooyoo_gc_ret_upgrade(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_upgrade cmd = new GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_gc_ret_upgrade();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x59 into WX_TOP.Smgp_gc_ret_toplist.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_TOP.Smgp_gc_ret_toplist FromSPzooyoo_gc_ret_toplist(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_TOP.Smgp_gc_ret_toplist cmd = new GARVOLIX.Net.Velravex.Sms.WX_TOP.Smgp_gc_ret_toplist();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x5B into WX_DAILYPROCESS.Smgp_gc_ret_dailyprocess.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_DAILYPROCESS.Smgp_gc_ret_dailyprocess FromSPzooyoo_gc_ret_dailyprocess(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_DAILYPROCESS.Smgp_gc_ret_dailyprocess cmd = new GARVOLIX.Net.Velravex.Sms.WX_DAILYPROCESS.Smgp_gc_ret_dailyprocess();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x111 into WX_FRIEND.Smgp_lorronex_gc_ret_friendlist.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_FRIEND.Smgp_lorronex_gc_ret_friendlist FromSPzooyoo_lorronex_gc_ret_friendlist(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_FRIEND.Smgp_lorronex_gc_ret_friendlist cmd = new GARVOLIX.Net.Velravex.Sms.WX_FRIEND.Smgp_lorronex_gc_ret_friendlist();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x113 into WX_FRIEND.Smgp_lorronex_gc_ret_friendadd.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_FRIEND.Smgp_lorronex_gc_ret_friendadd FromSPzooyoo_lorronex_gc_ret_friendadd(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_FRIEND.Smgp_lorronex_gc_ret_friendadd cmd = new GARVOLIX.Net.Velravex.Sms.WX_FRIEND.Smgp_lorronex_gc_ret_friendadd();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x115 into WX_FRIEND.Smgp_lorronex_gc_ret_frienddel.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_FRIEND.Smgp_lorronex_gc_ret_frienddel FromSPzooyoo_lorronex_gc_ret_frienddel(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_FRIEND.Smgp_lorronex_gc_ret_frienddel cmd = new GARVOLIX.Net.Velravex.Sms.WX_FRIEND.Smgp_lorronex_gc_ret_frienddel();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x121 into WX_PVP.Smgp_gc_ret_baseinfo.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_gc_ret_baseinfo FromSPzooyoo_gc_ret_baseinfo(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_gc_ret_baseinfo cmd = new GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_gc_ret_baseinfo();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x122 into WX_PVP.Smgp_gc_ret_rankinfo.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_gc_ret_rankinfo FromSPzooyoo_gc_ret_rankinfo(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_gc_ret_rankinfo cmd = new GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_gc_ret_rankinfo();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x124 into WX_PVP.Smgp_gc_ret_pvpoperate.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_gc_ret_pvpoperate FromSPzooyoo_gc_ret_pvpoperate(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_gc_ret_pvpoperate cmd = new GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_gc_ret_pvpoperate();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x126 into WX_PVP.Smgp_gc_ret_pvpresult.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_gc_ret_pvpresult FromSPzooyoo_gc_ret_pvpresult(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_gc_ret_pvpresult cmd = new GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_gc_ret_pvpresult();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x128 into WX_PVP.Smgp_gc_ret_pvplist.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_gc_ret_pvplist FromSPzooyoo_gc_ret_pvplist(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_gc_ret_pvplist cmd = new GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_gc_ret_pvplist();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x12A into WX_PVP.Smgp_gc_ret_pvpreward.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_gc_ret_pvpreward FromSPzooyoo_gc_ret_pvpreward(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_gc_ret_pvpreward cmd = new GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_gc_ret_pvpreward();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x1502 into WX_GAME.Smgp_game_gc_ret_login.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_GAME.Smgp_game_gc_ret_login FromSPzooyoo_game_gc_ret_login(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_GAME.Smgp_game_gc_ret_login cmd = new GARVOLIX.Net.Velravex.Sms.WX_GAME.Smgp_game_gc_ret_login();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x1503 into WX_GAME.Smgp_gc_ret_game_move.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_GAME.Smgp_gc_ret_game_move FromSPzooyoo_gc_ret_game_move(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_GAME.Smgp_gc_ret_game_move cmd = new GARVOLIX.Net.Velravex.Sms.WX_GAME.Smgp_gc_ret_game_move();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x0302 into WX_GAME.Smgp_gc_game_ret_move.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_GAME.Smgp_gc_game_ret_move FromSPzooyoo_gc_game_ret_move(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_GAME.Smgp_gc_game_ret_move cmd = new GARVOLIX.Net.Velravex.Sms.WX_GAME.Smgp_gc_game_ret_move();
            cmd.FromBinary(r);
            return cmd;
        }

        /// <summary>
        /// Parses id 0x1014 into WX_Login.Smgp_lc_ret_registeraccount.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_registeraccount FromSPzooyoo_lc_ret_registeraccount(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_registeraccount cmd = new GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_registeraccount();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x1016 into WX_Login.Smgp_lc_ret_checkrole.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_checkrole FromSPzooyoo_lc_ret_checkrole(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_checkrole cmd = new GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_checkrole();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x1018 into WX_Login.Smgp_lc_ret_registerrole.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_registerrole FromSPzooyoo_lc_ret_registerrole(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_registerrole cmd = new GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_registerrole();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x1021 into WX_Login.Smgp_lorronex_uc_ret_register.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lorronex_uc_ret_register FromSPzooyoo_lorronex_uc_ret_register(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lorronex_uc_ret_register cmd = new GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lorronex_uc_ret_register();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x1012 into WX_Login.Smgp_lc_ret_checkaccount.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_checkaccount FromSPzooyoo_lc_ret_checkaccount(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_checkaccount cmd = new GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_checkaccount();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x1010 into WX_Login.Smgp_gc_ret_connect.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_gc_ret_connect FromSPzooyoo_gc_ret_connect(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_gc_ret_connect cmd = new GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_gc_ret_connect();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x100C into WX_Login.Smgp_lc_ret_charlogin.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_charlogin FromSPzooyoo_lc_ret_charlogin(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_charlogin cmd = new GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_charlogin();
            cmd.FromBinary(r);
            return cmd;
        }

        /// <summary>
        /// Parses id 0x100A into WX_Login.Smgp_lc_ret_characterlist.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_characterlist FromSPzooyoo_lc_ret_characterlist(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_characterlist cmd = new GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_characterlist();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x1008 into WX_Login.Smgp_lc_ret_serverlist.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_serverlist FromSPzooyoo_lc_ret_serverlist(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_serverlist cmd = new GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_serverlist();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x1006 into WX_Login.Smgp_bl_ret_auth.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_bl_ret_auth FromSPzooyoo_bl_ret_auth(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_bl_ret_auth cmd = new GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_bl_ret_auth();
            cmd.FromBinary(r);
            return cmd;
        }

        /// <summary>
        /// Parses id 0x1004 into WX_Login.Smgp_lc_ret_login.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_login FromSPzooyoo_lc_ret_login(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_login cmd = new GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_login();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x1002 into WX_Login.Smgp_lc_ret_connect.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_connect FromSPzooyoo_lc_ret_connect(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_connect cmd = new GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lc_ret_connect();
            cmd.FromBinary(r);
            return cmd;
        }


        /// <summary>
        /// Builds a WX_Fight.Smgp_gc_ret_fight_result with the usual steps. Its constant shares
        /// 0x13 with CMD_GC_RET_UPDUSER_BASE, and FromBinary's case for 0x13 calls the user-base
        /// helper instead.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Fight.Smgp_gc_ret_fight_result FromSPzooyoo_gc_ret_fight_result(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Fight.Smgp_gc_ret_fight_result cmd = new GARVOLIX.Net.Velravex.Sms.WX_Fight.Smgp_gc_ret_fight_result();
            cmd.FromBinary(r);
            return cmd;
        }

        /// <summary>
        /// Builds a WX_Fight.Smgp_gc_ret_fight. Its constant shares 0x12 with CMD_GC_RET_BAG_ADD,
        /// which is the name FromBinary uses for that value.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Fight.Smgp_gc_ret_fight FromSPzooyoo_gc_ret_fight(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Fight.Smgp_gc_ret_fight cmd = new GARVOLIX.Net.Velravex.Sms.WX_Fight.Smgp_gc_ret_fight();
            cmd.FromBinary(r);
            return cmd;
        }

        /// <summary>
        /// Parses id 0x0C into WX_Role.Smgp_gc_detailequiplist.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_detailequiplist FromSPzooyoo_gc_detailequiplist(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_detailequiplist cmd = new GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_detailequiplist();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x0E into WX_Role.Smgp_gc_ret_changeequipment.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_changeequipment FromSPzooyoo_gc_ret_changeequipment(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_changeequipment cmd = new GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_changeequipment();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x10 into WX_Role.Smgp_gc_ret_unwield.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_unwield FromSPzooyoo_gc_ret_unwield(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_unwield cmd = new GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_unwield();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x12 into WX_Role.Smgp_gc_ret_bag_add.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_bag_add FromSPzooyoo_gc_ret_bag_add(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_bag_add cmd = new GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_bag_add();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x13 into WX_Role.Smgp_gc_ret_upduser_base.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_upduser_base FromSPzooyoo_gc_ret_upduser_base(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_upduser_base cmd = new GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_upduser_base();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x15 into WX_Role.Smgp_gc_ret_compose.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_compose FromSPzooyoo_gc_ret_compose(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_compose cmd = new GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_compose();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x17 into WX_Role.Smgp_gc_ret_equiment_upgrade.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_equiment_upgrade FromSPzooyoo_gc_ret_equiment_upgrade(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_equiment_upgrade cmd = new GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_equiment_upgrade();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x19 into WX_Role.Smgp_gc_ret_bag_del.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_bag_del FromSPzooyoo_gc_ret_bag_del(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_bag_del cmd = new GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_bag_del();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x1A into WX_Role.Smgp_gc_ret_bag_upd.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_bag_upd FromSPzooyoo_gc_ret_bag_upd(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_bag_upd cmd = new GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_bag_upd();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x1C into WX_Role.Smgp_gc_ret_bag_sell.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_bag_sell FromSPzooyoo_gc_ret_bag_sell(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_bag_sell cmd = new GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_bag_sell();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x43 into WX_Role.Smgp_gc_push_base.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_push_base FromSPzooyoo_gc_push_base(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_push_base cmd = new GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_push_base();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x71 into WX_Role.Smgp_gc_ret_item_use.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_item_use FromSPzooyoo_gc_ret_item_use(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_item_use cmd = new GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_item_use();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x4A into WX_Role.Smgp_gc_ret_char_detailattrib.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_char_detailattrib FromSPzooyoo_gc_ret_char_detailattrib(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_char_detailattrib cmd = new GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_char_detailattrib();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x73 into WX_Role.Smgp_gc_ret_itemtidy.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_itemtidy FromSPzooyoo_gc_ret_itemtidy(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_itemtidy cmd = new GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_ret_itemtidy();
            cmd.FromBinary(r);
            return cmd;
        }

        /// <summary>
        /// Parses id 0x0A into WX_Role.Smgp_gc_detailattrib_bag.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_detailattrib_bag FromSPzooyoo_gc_detailattrib_bag(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_detailattrib_bag cmd = new GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_detailattrib_bag();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x09 into WX_Role.Smgp_gc_detailattrib_skill.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_detailattrib_skill FromSPzooyoo_gc_detailattrib_skill(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_detailattrib_skill cmd = new GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_detailattrib_skill();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x08 into WX_Role.Smgp_gc_detailattrib_fight.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_detailattrib_fight FromSPzooyoo_gc_detailattrib_fight(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_detailattrib_fight cmd = new GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_detailattrib_fight();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x06 into WX_Role.Smgp_gc_detailattrib_base. ToBinary can also encode this
        /// class, so it is the one id here that makes a full round trip.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_detailattrib_base FromSPzooyoo_gc_detailattrib_base(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_detailattrib_base cmd = new GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_detailattrib_base();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Parses id 0x07 into WX_Role.Smgp_gc_detailattrib_base_pet.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_detailattrib_base_pet FromSPzooyoo_gc_detailattrib_base_pet(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_detailattrib_base_pet cmd = new GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_detailattrib_base_pet();
            cmd.FromBinary(r);
            return cmd;
        }

        /// <summary>
        /// Builds a WX_Message.Smgp_gc_msg_operate from the whole array with the usual guards.
        /// </summary>
        private GARVOLIX.Net.Velravex.Sms.WX_Message.Smgp_gc_msg_operate FromSPzooyoo_gc_msg_operate(byte[] data)
        {
            if (data == null)
                return null;
            if (data.Length == 0)
                return null;
            System.IO.MemoryStream steam = new System.IO.MemoryStream(data, 0, data.Length, false, false);
            BinaryReaderEx r = new BinaryReaderEx(steam);
            GARVOLIX.Net.Velravex.Sms.WX_Message.Smgp_gc_msg_operate cmd = new GARVOLIX.Net.Velravex.Sms.WX_Message.Smgp_gc_msg_operate();
            cmd.FromBinary(r);
            return cmd;
        }
        /// <summary>
        /// Encodes a command by its Cmdid. Each case casts with `as` to the class tied to that id,
        /// and the compile-time type of that cast chooses which Tosmgp_deliver_respBinary overload
        /// runs, since those overloads differ only in parameter type. A null command or an unlisted
        /// id returns null. If a command's runtime class doesn't match its Cmdid, the cast yields
        /// null and the helper's cmd.ToBinary call throws NullReferenceException.
        /// </summary>
        public override byte[] ToBinary(Command command)
        {

            // This check comes first because reading Cmdid from a null command would throw.
            if (command == null)
                return null;
            // The cases use the same constants as the decoder, but most of them are request ids
            // that FromBinary would return as null.
            switch (command.Cmdid)
            {
                // Heartbeat reply 0x02 goes to Tosmgp_gc_ret_heartbeat. This is one of nine cases
                // that use a dedicated helper instead of a Tosmgp_deliver_respBinary overload.
                case CMD_SMGP_GC_RET_HEARTBEAT: //保持联结心跳
                    {
                        return Tosmgp_gc_ret_heartbeat(command as Smgp_gc_ret_heartbeat);

                    }

                // Client heartbeat 0x01 is encoded here, although FromBinary does not decode it.
                case CMD_SMGP_CG_HEARTBEAT: //保持联结心跳
                    {
                        return Tosmgp_cg_heartbeat(command as Smgp_cg_heartbeat);
                    }
                // Forced disconnect 0x1020 is one of the ids handled in both directions.
                case CMD_SMGP_GC_CLOSE_HEARTBEAT: //保持联结心跳强行断开
                    {
                        return Tosmgp_gc_close_heartbeat(command as Smgp_gc_close_heartbeat);
                    }
                // The cast picks the CHAT.Smgp_cg_chat overload. Another class carrying Cmdid 3
                // would reach it as null.
                case CMD_CG_CHAT: //聊天
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.CHAT.Smgp_cg_chat);
                    }
                case CMD_CG_COMPLAIN: //玩家发出申诉
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.CHAT.Smgp_cg_complain);
                    }
                case CMD_CG_ASK_COMPLAIN: //玩家领取申诉奖励
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.CHAT.Smgp_cg_ask_complain);
                    }
                // Id 0x05 is encoded as WX_Role.Smgp_cg_ask_char_detailattrib.
                case CMD_CG_ASK_CHAR_DETAILATTRIB: //请求详细属性脚色基本属性
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_cg_ask_char_detailattrib);
                    }
                // A server-side class is accepted here as well, so a 0x06 object written here
                // reads back as the same class.
                case CMD_GC_DETAILATTRIB_BASE: //返回详细属性脚色基本属性
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_detailattrib_base);
                    }
                case CMD_CG_ASK_DETAILEQUIPLIST: //请求详细属性装备列表
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_cg_ask_detailequiplist);
                    }
                // The constant has no "ASK" in its name, but the class it is cast to does.
                case CMD_CG_CHANGEEQUIPMENT: //玩家佩戴装备请求
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_cg_ask_changeequipment);
                    }
                case CMD_CG_ASK_UNWIELD: //请求详细属性装备脱掉
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_cg_ask_unwield);
                    }
                // Cmdid 0x11 is always written as a bag-add request; CMD_CG_ASK_FIGHT has the same
                // value and no case of its own.
                case CMD_CG_ASK_BAG_ADD: //请求道具进背包
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_cg_ask_bag_add);
                    }
                case CMD_CG_ASK_COMPOSE: //请求道具合成
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_cg_ask_compose);
                    }
                case CMD_CG_ASK_EQUIMENT_UPGRADE: //请求装备升级
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_cg_ask_equiment_upgrade);
                    }
                case CMD_CG_ASK_BAG_DEL: //请求道具从背包删掉
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_cg_ask_bag_del);
                    }
                // Cmdid 0x1B is always written as a bag-sell request; CMD_CG_ASK_QH has the same
                // value and no case of its own.
                case CMD_CG_ASK_BAG_SELL: //请求道具出售
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_cg_ask_bag_sell);
                    }
                case CMD_CG_ASK_ITEM_USE: //请求道具使用
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_cg_ask_item_use);
                    }
                case CMD_CG_ASK_ITEMTIDY: //整理背包
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_cg_ask_itemtidy);
                    }
                // Id 0x1001 is encoded here. FromBinary never decodes 0x1001, only its reply
                // 0x1002.
                case CMD_SMGP_CL_CONNECT://产生一个新的连接  1通知服务器初始化
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_cl_connect);
                    }

                // Id 0x1003 is written from Smgp_cl_ask_login, a class named after the login step
                // rather than after this constant.
                case CMD_SMGP_CL_ASK_CONNECT: //用户登录和断线  获取登录账号信息 WI801 获取服务器列表 CMD_SMGP_CL_ASK_CONNECT-GI800  角色进入游戏
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_cl_ask_login);
                    }


                // Id 0x1005 is written from WX_Login.Smgp_lb_ask_auth.
                case CMD_SMGP_LB_ASK_AUTH://向可信任的一方验证登陆账号是否合法
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lb_ask_auth);
                    }
                case CMD_SMGP_CL_ASK_SERVERLIST://请求服务器列表
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_cl_ask_serverlist);
                    }
                case CMD_SMGP_CL_ASK_CHARACTERLIST://请求人物列表
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_cl_ask_characterlist);
                    }
                case CMD_SMGP_CL_ASK_CHARLOGIN://请求服务器登陆
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_cl_ask_charlogin);
                    }
                // Id 0x100F is the CG-side connect. Its reply 0x1010 decodes to
                // WX_Login.Smgp_gc_ret_connect.
                case CMD_SMGP_CG_CONNECT://产生一个新的连接   2验证服务器TOKEN
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_cg_connect);
                    }
                case CMD_SMGP_CL_ASK_CHECKAccount://请求查询账户
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_cl_ask_checkaccount);
                    }
                case CMD_SMGP_CL_ASK_RegisterAccount://请求帐号注册
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_cl_ask_registeraccount);
                    }
                case CMD_SMGP_CL_ASK_CHECKROLE://检查角色
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_cl_ask_checkrole);
                    }
                case CMD_SMGP_CL_ASK_RegisterRole://注册角色
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_cl_ask_registerrole);
                    }
                // Id 0x1019 is written from WX_Login.Smgp_lorronex_uc_ask_register.
                case CMD_LORRONEX_UC_ASK_REGISTER://UC请求
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lorronex_uc_ask_register);
                    }
                case CMD_CG_ASK_ADDRESS://URL列表请求
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_cg_ask_address);
                    }
                case CMD_CG_ASK_RUQIN_DEAL://入侵战斗处理
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_ruqin_deal);
                    }
                // The constant is named GC_ASK, but the object is cast to a CG request class.
                case CMD_GC_ASK_SHILIZHAN_DEAL://势力战战斗处理
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_shilizhan_deal);
                    }
                case CMD_CG_ASK_BZ_DEAL://帮战处理
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_bz_deal);
                    }
                case CMD_CG_ASK_HOME_LOOK://居所查看
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_home_look);
                    }
                case CMD_CG_ASK_HOME_DEAL://居所处理
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_home_deal);
                    }
                case CMD_CG_ASK_QH_YULAN://请求强化预览
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_qh_yulan);
                    }
                case CMD_CG_ASK_QH_BAOSHI://请求宝石属性
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_qh_baoshi);
                    }
                // This is a bare literal with no named constant, and it selects
                // WX_UI.Smgp_cg_ask_ch. On the decode side the same value is CMD_GC_RET_BAG_DEL.
                case 0x00000019:
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_ch);
                    }
                // This bare literal selects WX_UI.Smgp_cg_ask_hc. On the decode side the same
                // value is CMD_GC_RET_BAG_UPD.
                case 0x0000001A:
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_hc);
                    }
                // CMD_CG_ASK_ITEMDEAL is 0x1C, the value FromBinary decodes as a bag-sell reply,
                // so a request written here does not decode back into its own class.
                case CMD_CG_ASK_ITEMDEAL://请求交易
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_itemdeal);
                    }
                case CMD_CG_ASK_TASK_DEAL://任务选择
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_cg_ask_task_deal);
                    }
                case CMD_CG_ASK_MISSION_ACCEPT://接受任务
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_cg_ask_mission_accept);
                    }
                case CMD_CG_MISSION_REWARD://任务领取
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_cg_ask_mission_reward);
                    }
                // 0x60 matches the value GetCommand returns for an incoming 0x27. This request is
                // encoded under 0x60, and CMD_CG_ASK_MISSION_RMBMONEYDAY (0x27) has no case of its
                // own here.
                case 0x00000060://万元任务跳转
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_cg_ask_mission_RMBmoneyday);
                    }
                case CMD_CG_ASK_CHANGECUSTOMSPASS_IN://请求副本进入
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_CUSTOMS.Smgp_cg_ask_changecustomspass_in);
                    }
                case CMD_CG_ASK_CHANGECUSTOMSPASS_OUT://请求副本退出
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_CUSTOMS.Smgp_cg_ask_changecustomspass_out);
                    }
                case CMD_CG_ASK_RESURGENCE://副本复活
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_CUSTOMS.Smgp_cg_ask_resurgence);
                    }
                case CMD_CG_ASK_SKILLUPGRADE://技能升级
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_SKILL.Smgp_cg_ask_skillupgrade);
                    }
                // The pay request uses its own helper, Tosmgp_cg_uc_pay, which writes in the same
                // way as the shared overloads.
                case CMD_CG_UC_PAY: //充值
                    {
                        return Tosmgp_cg_uc_pay(command as GARVOLIX.Net.Velravex.Sms.WX_PAY.Smgp_cg_uc_pay);
                    }
                case CMD_CG_VIPBAG://vip背包
                    {
                        return Tosmgp_cg_vipbag(command as GARVOLIX.Net.Velravex.Sms.WX_PAY.Smgp_cg_vipbag);
                    }
                // The shop requests 0x100, 0x102, 0x106 and 0x108 each go through their own named
                // helper.
                case CMD_CG_ASK_HOTGOODS: //请求特惠礼包
                    {
                        return Tosmgp_cg_ask_hotgoods(command as GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_cg_ask_hotgoods);
                    }
                case CMD_CG_ASK_BUYGOOD://请求购买商品
                    {
                        return Tosmgp_cg_ask_buygood(command as GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_cg_ask_buygood);
                    }
                case CMD_CG_ASK_BUYENERGY://请求购买体力
                    {
                        return Tosmgp_cg_ask_buyenergy(command as GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_cg_ask_buyenergy);
                    }
                case CMD_CG_ASK_USECHEST://请求使用宝箱
                    {
                        return Tosmgp_cg_ask_usechest(command as GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_cg_ask_usechest);
                    }
                case CMD_CG_ASK_SCENES_CHANGE://请求场景切换
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_SYNC.Smgp_cg_ask_scenes_change);
                    }
                // Id 0x47 is written from WX_SYNC.Smgp_cg_ask_bc_scenes_position.
                case CMD_CG_ASK_BC_SCENES_POSITION://请求场景切换
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_SYNC.Smgp_cg_ask_bc_scenes_position);
                    }
                case CMD_LORRONEX_CC_ASK_VERSION://请求版本
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_VERSION.Smgp_lorronex_cc_ask_version);
                    }
                // Id 0x2002 is written from WX_VERSION.Smgp_lorronex_cc_ask_file.
                case CMD_LORRONEX_CC_ASK_FILE://请求下一个文件
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_VERSION.Smgp_lorronex_cc_ask_file);
                    }
                case CMD_CG_ASK_NOVICSTEP://请求新手指导进度
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_NOVICE.Smgp_cg_ask_novicstep);
                    }
                case CMD_CG_ASK_GODPOWER:
                    {
                        //请求英灵品级列表    CG
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_cg_ask_godpower);
                    }
                case CMD_CG_ASK_GETEOP:
                    {
                        //请求技能料理台    CG
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_cg_ask_geteop);
                    }
                case CMD_CG_ASK_EOPOPERATION:
                    {
                        //做料理     CG
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_cg_ask_eopoperation);
                    }
                case CMD_CG_ASK_LOCEOP:
                    {
                        //请求某本书穿戴的英灵   CG
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_cg_ask_loceop);
                    }
                case CMD_CG_ASK_EQUIPEOP:
                    {
                        //穿戴英灵 CG
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_cg_ask_equipeop);
                    }
                case CMD_CG_ASK_UPGRADE:
                    {
                        //英灵碎片合成 CG
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_cg_ask_upgrade);
                    }

                // Id 0x58 is written from WX_TOP.Smgp_cg_ask_toplist.
                case CMD_CG_ASK_TOPLIST://请求排行榜
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_TOP.Smgp_cg_ask_toplist);
                    }
                case CMD_CG_ASK_DAILYPROCESS:
                    {
                        // 请求每日任务    CG
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_DAILYPROCESS.Smgp_cg_ask_dailyprocess);
                    }
                case CMD_LORRONEX_CG_ASK_FRIENDLIST: //请求好友列表 CG
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_FRIEND.Smgp_lorronex_cg_ask_friendlist);
                    }
                case CMD_LORRONEX_CG_ASK_FRIENDADD: // 请求 添加好友   CG
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_FRIEND.Smgp_lorronex_cg_ask_friendadd);
                    }
                case CMD_LORRONEX_CG_ASK_FRIENDDEL: //请求 删除好友   CG
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_FRIEND.Smgp_lorronex_cg_ask_frienddel);
                    }
                // The arena requests are 0x120 and the odd ids from 0x123 to 0x129.
                case CMD_CG_ASK_FIGHTINFO: //请求竞技场    CGJ
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_cg_ask_fightinfo);
                    }
                case CMD_CG_ASK_PVPOPERATE: //请求竞技场挑战和复仇   CGJ
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_cg_ask_pvpoperate);
                    }
                case CMD_CG_ASK_PVPRESULT: //请求竞技场战斗结果    CGJ
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_cg_ask_pvpresult);
                    }
                case CMD_CG_ASK_PVPLIST:  //请求竞技场列表    CGJ
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_cg_ask_pvplist);
                    }
                case CMD_CG_ASK_PVPREWARD:  //请求竞技场领奖    CGJ
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_cg_ask_pvpreward);
                    }
                // Id 0x1501 is written from WX_GAME.Smgp_game_cg_ask_login.
                case CMD_GAME_CG_ASK_LOGIN://连接游戏服务器
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_GAME.Smgp_game_cg_ask_login);
                    }
                // Move request 0x0301 is written from WX_GAME.Smgp_cg_ask_game_move.
                case CMD_CG_ASK_GAME_MOVE://请求移动
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_GAME.Smgp_cg_ask_game_move);
                    }
                // Id 0x1504 is named GC_RET but is encoded here, and FromBinary has no case for
                // it.
                case CMD_GAME_GC_RET_MOVE://其它服务器玩家位置移动
                    {
                        return Tosmgp_deliver_respBinary(command as GARVOLIX.Net.Velravex.Sms.WX_GAME.Smgp_game_gc_ret_move);
                    }
                default:
                    {
                        // Null means there is no encoder for this Cmdid. Reply classes such as the
                        // WX_Login ret types all end up here.
                        return null;
                    }
            }

        }


        /// <summary>
        /// Serializes an item-deal request. The command writes itself through BinaryWriterEx into a
        /// memory stream, and the bytes written are returned. ToBinary chooses this overload for
        /// Cmdid 0x1C.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_itemdeal cmd)
        {
            // 256 is only the starting capacity, and the stream grows for larger messages. A
            // 40-byte message still yields a 40-byte array.
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            // The writer sends its output straight into this stream.
            BinaryWriterEx w = new BinaryWriterEx(steam);
            // cmd must not be null. ToBinary's `as` cast gives null when the object's class
            // doesn't match its Cmdid, and this call would then throw NullReferenceException.
            cmd.ToBinary(w);

            // ToArray copies Length bytes, not the capacity. No length prefix is added here;
            // framing is done separately through GetHeader.
            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_UI.Smgp_cg_ask_hc. ToBinary chooses this overload for the literal Cmdid
        /// 0x1A.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_hc cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_UI.Smgp_cg_ask_ch. ToBinary chooses this overload for the literal Cmdid
        /// 0x19.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_ch cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes WX_UI.Smgp_cg_ask_xq with the same write-then-copy steps.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_xq cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_UI.Smgp_cg_ask_qh. Its constant CMD_CG_ASK_QH shares 0x1B with
        /// CMD_CG_ASK_BAG_SELL, and ToBinary's case for that value selects the bag-sell overload.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_qh cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_UI.Smgp_cg_ask_qh_baoshi for Cmdid 0x201A.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_qh_baoshi cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_UI.Smgp_cg_ask_qh_yulan for Cmdid 0x2018.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_qh_yulan cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_UI.Smgp_cg_ask_home_deal for Cmdid 0x2016.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_home_deal cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_UI.Smgp_cg_ask_home_look for Cmdid 0x2014.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_home_look cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_UI.Smgp_cg_ask_bz_deal for Cmdid 0x2012.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_bz_deal cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes WX_UI.Smgp_cg_ask_shilizhan_deal for Cmdid 0x200F, the id whose constant is
        /// named GC_ASK.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_shilizhan_deal cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_UI.Smgp_cg_ask_ruqin_deal for Cmdid 0x200B.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_ruqin_deal cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_UI.Smgp_cg_ask_paihang with the same write-then-copy steps.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_UI.Smgp_cg_ask_paihang cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_UI.Smpg_cg_ask_showui. Note the "Smpg" spelling of the class name.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_UI.Smpg_cg_ask_showui cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_TASK.Smgp_cg_ask_task_deal for Cmdid 0x3001.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_cg_ask_task_deal cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_TASK.Smgp_cg_mission_chose with the same write-then-copy steps.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_cg_mission_chose cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_TASK.Smgp_cg_ask_mission_accept for Cmdid 0x1F.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_cg_ask_mission_accept cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_TASK.Smgp_cg_ask_mission_reward for Cmdid 0x22.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_cg_ask_mission_reward cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_TASK.Smgp_cg_ask_mission_RMBmoneyday for Cmdid 0x60, the value GetCommand
        /// returns for an incoming 0x27.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_TASK.Smgp_cg_ask_mission_RMBmoneyday cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_CUSTOMS.Smgp_cg_ask_changecustomspass_in for Cmdid 0x28.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_CUSTOMS.Smgp_cg_ask_changecustomspass_in cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_CUSTOMS.Smgp_cg_ask_changecustomspass_out for Cmdid 0x2A.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_CUSTOMS.Smgp_cg_ask_changecustomspass_out cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_CUSTOMS.Smgp_cg_ask_resurgence for Cmdid 0x84.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_CUSTOMS.Smgp_cg_ask_resurgence cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Dedicated helper for Cmdid 0x100. It has its own name but uses the same steps as the
        /// overloads.
        /// </summary>
        private byte[] Tosmgp_cg_ask_hotgoods(GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_cg_ask_hotgoods cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Dedicated helper for the buy-good request, Cmdid 0x102.
        /// </summary>
        private byte[] Tosmgp_cg_ask_buygood(GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_cg_ask_buygood cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Dedicated helper for the buy-energy request, Cmdid 0x106.
        /// </summary>
        private byte[] Tosmgp_cg_ask_buyenergy(GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_cg_ask_buyenergy cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Dedicated helper for the chest request, Cmdid 0x108.
        /// </summary>
        private byte[] Tosmgp_cg_ask_usechest(GARVOLIX.Net.Velravex.Sms.WX_SHOP.Smgp_cg_ask_usechest cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }



        /// <summary>
        /// Serializes WX_SKILL.Smgp_cg_ask_skillupgrade for Cmdid 0x3E.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_SKILL.Smgp_cg_ask_skillupgrade cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Dedicated helper for the pay request, Cmdid 0x40.
        /// </summary>
        private byte[] Tosmgp_cg_uc_pay(GARVOLIX.Net.Velravex.Sms.WX_PAY.Smgp_cg_uc_pay cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Dedicated helper for the VIP bag request, Cmdid 0x41. The reply 0x42 is decoded into a
        /// different class in the same WX_PAY group.
        /// </summary>
        private byte[] Tosmgp_cg_vipbag(GARVOLIX.Net.Velravex.Sms.WX_PAY.Smgp_cg_vipbag cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes WX_SYNC.Smgp_cg_ask_scenes_change for Cmdid 0x45.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_SYNC.Smgp_cg_ask_scenes_change cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes WX_SYNC.Smgp_cg_ask_bc_scenes_position for Cmdid 0x47.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_SYNC.Smgp_cg_ask_bc_scenes_position cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes the version request for Cmdid 0x2000.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_VERSION.Smgp_lorronex_cc_ask_version cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes the file request for Cmdid 0x2002.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_VERSION.Smgp_lorronex_cc_ask_file cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_NOVICE.Smgp_cg_ask_novicstep for Cmdid 0x81.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_NOVICE.Smgp_cg_ask_novicstep cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes WX_GODPOWER.Smgp_cg_ask_godpower for Cmdid 0x90.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_cg_ask_godpower cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes WX_GODPOWER.Smgp_cg_ask_geteop for Cmdid 0x95.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_cg_ask_geteop cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes WX_GODPOWER.Smgp_cg_ask_eopoperation for Cmdid 0x97.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_cg_ask_eopoperation cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_GODPOWER.Smgp_cg_ask_loceop for Cmdid 0x99.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_cg_ask_loceop cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes WX_GODPOWER.Smgp_cg_ask_equipeop for Cmdid 0x9B.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_cg_ask_equipeop cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes WX_GODPOWER.Smgp_cg_ask_upgrade for Cmdid 0x9D.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_GODPOWER.Smgp_cg_ask_upgrade cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes WX_TOP.Smgp_cg_ask_toplist for Cmdid 0x58.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_TOP.Smgp_cg_ask_toplist cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_DAILYPROCESS.Smgp_cg_ask_dailyprocess for Cmdid 0x5A.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_DAILYPROCESS.Smgp_cg_ask_dailyprocess cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes the friend-add request for Cmdid 0x112.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_FRIEND.Smgp_lorronex_cg_ask_friendadd cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes the friend-delete request for Cmdid 0x114.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_FRIEND.Smgp_lorronex_cg_ask_frienddel cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_PVP.Smgp_cg_ask_fightinfo for Cmdid 0x120.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_cg_ask_fightinfo cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes WX_PVP.Smgp_cg_ask_pvpoperate for Cmdid 0x123.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_cg_ask_pvpoperate cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes WX_PVP.Smgp_cg_ask_pvpresult for Cmdid 0x125.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_cg_ask_pvpresult cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes WX_PVP.Smgp_cg_ask_pvplist for Cmdid 0x127.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_cg_ask_pvplist cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes WX_PVP.Smgp_cg_ask_pvpreward for Cmdid 0x129.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_PVP.Smgp_cg_ask_pvpreward cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes WX_GAME.Smgp_game_cg_ask_login for Cmdid 0x1501.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_GAME.Smgp_game_cg_ask_login cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_GAME.Smgp_cg_ask_game_move for Cmdid 0x0301.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_GAME.Smgp_cg_ask_game_move cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_GAME.Smgp_game_gc_ret_move for Cmdid 0x1504. This is a class named as a
        /// reply that is written on the send side.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_GAME.Smgp_game_gc_ret_move cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes the friend-list request for Cmdid 0x110.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_FRIEND.Smgp_lorronex_cg_ask_friendlist cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }



        /// <summary>
        /// Serializes WX_Login.Smgp_cl_ask_registeraccount for Cmdid 0x1013.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_cl_ask_registeraccount cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes WX_Login.Smgp_cl_ask_checkrole for Cmdid 0x1015.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_cl_ask_checkrole cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes WX_Login.Smgp_cl_ask_registerrole for Cmdid 0x1017.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_cl_ask_registerrole cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes WX_Login.Smgp_lorronex_uc_ask_register for Cmdid 0x1019.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lorronex_uc_ask_register cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_Login.Smgp_cg_ask_address for Cmdid 0x1022.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_cg_ask_address cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_Login.Smgp_cl_ask_checkaccount for Cmdid 0x1011.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_cl_ask_checkaccount cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_Login.Smgp_cg_connect for Cmdid 0x100F.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_cg_connect cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_Login.Smgp_cl_ask_charlogin for Cmdid 0x100B.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_cl_ask_charlogin cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_Login.Smgp_cl_ask_characterlist for Cmdid 0x1009.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_cl_ask_characterlist cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_Login.Smgp_cl_ask_serverlist for Cmdid 0x1007.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_cl_ask_serverlist cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_Login.Smgp_lb_ask_auth for Cmdid 0x1005.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_lb_ask_auth cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes WX_Login.Smgp_cl_ask_login for Cmdid 0x1003, the constant named
        /// CL_ASK_CONNECT.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_cl_ask_login cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_Login.Smgp_cl_connect for Cmdid 0x1001.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Login.Smgp_cl_connect cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes WX_Fight.Smgp_cg_ask_fight. Its constant shares 0x11 with CMD_CG_ASK_BAG_ADD,
        /// and ToBinary's case for that value selects the bag-add overload.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Fight.Smgp_cg_ask_fight cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_Role.Smgp_cg_ask_detailequiplist for Cmdid 0x0B.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_cg_ask_detailequiplist cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_Role.Smgp_cg_ask_changeequipment for Cmdid 0x0D.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_cg_ask_changeequipment cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_Role.Smgp_cg_ask_unwield for Cmdid 0x0F.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_cg_ask_unwield cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_Role.Smgp_cg_ask_bag_add for Cmdid 0x11.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_cg_ask_bag_add cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_Role.Smgp_cg_ask_compose for Cmdid 0x14.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_cg_ask_compose cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_Role.Smgp_cg_ask_equiment_upgrade for Cmdid 0x16.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_cg_ask_equiment_upgrade cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_Role.Smgp_cg_ask_bag_del for Cmdid 0x18.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_cg_ask_bag_del cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes the server-side WX_Role.Smgp_gc_detailattrib_base for Cmdid 0x06. It is the
        /// one reply class this encoder accepts.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_gc_detailattrib_base cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes WX_Role.Smgp_cg_ask_char_detailattrib for Cmdid 0x05.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_cg_ask_char_detailattrib cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_Role.Smgp_cg_ask_bag_sell for Cmdid 0x1B.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_cg_ask_bag_sell cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes WX_Role.Smgp_cg_ask_item_use for Cmdid 0x70.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_cg_ask_item_use cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes WX_Role.Smgp_cg_ask_itemtidy for Cmdid 0x72.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_Role.Smgp_cg_ask_itemtidy cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes the notice-list class with the same write-then-copy steps.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_NOTICE.Smgp_gc_ret_noticelist cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes the notice-roll class with the same steps.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.WX_NOTICE.Smgp_gc_ret_notice_roll cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes CHAT.Smgp_gc_chat with the same steps.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.CHAT.Smgp_gc_chat cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes CHAT.Smgp_cg_chat for Cmdid 0x03.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.CHAT.Smgp_cg_chat cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Serializes CHAT.Smgp_cg_complain for Cmdid 0x32.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.CHAT.Smgp_cg_complain cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes CHAT.Smgp_cg_ask_complain for Cmdid 0x33.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(GARVOLIX.Net.Velravex.Sms.CHAT.Smgp_cg_ask_complain cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes an smgp_deliver_resp. It is the overload the shared method name takes after.
        /// </summary>
        private byte[] Tosmgp_deliver_respBinary(smgp_deliver_resp cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes an smgp_submit with the same steps.
        /// </summary>
        private byte[] Tosmgp_submitBinary(smgp_submit cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes an smgp_active_test with the same steps.
        /// </summary>
        private byte[] Tosmgp_activeBinary(smgp_active_test cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes the heartbeat reply for Cmdid 0x02.
        /// </summary>
        private byte[] Tosmgp_gc_ret_heartbeat(Smgp_gc_ret_heartbeat cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes an Smgp_gc_ret_test with the same steps.
        /// </summary>
        private byte[] ToSmgp_gc_ret_test(Smgp_gc_ret_test cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes the client heartbeat for Cmdid 0x01.
        /// </summary>
        private byte[] Tosmgp_cg_heartbeat(Smgp_cg_heartbeat cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes an Smgp_cg_ask_test with the same steps.
        /// </summary>
        private byte[] ToSmgp_cg_ask_test(Smgp_cg_ask_test cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Serializes the forced-disconnect notice for Cmdid 0x1020.
        /// </summary>
        private byte[] Tosmgp_gc_close_heartbeat(Smgp_gc_close_heartbeat cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }


        /// <summary>
        /// Serializes an smgp_active_test_resp with the same steps.
        /// </summary>
        private byte[] Tosmgp_active_respBinary(smgp_active_test_resp cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Writes an Smgp_cg_heartbeat exactly as Tosmgp_cg_heartbeat does.
        /// </summary>
        private byte[] Tosmgp_cg_heartbeatBinary(Smgp_cg_heartbeat cmd)
        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }
        /// <summary>
        /// Writes an Smgp_gc_ret_heartbeat exactly as Tosmgp_gc_ret_heartbeat does.
        /// </summary>
        private byte[] Tosmgp_gc_ret_heartbeatBinary(Smgp_gc_ret_heartbeat cmd)

        {
            System.IO.MemoryStream steam = new System.IO.MemoryStream(256);

            BinaryWriterEx w = new BinaryWriterEx(steam);
            cmd.ToBinary(w);

            return steam.ToArray();
        }

        /// <summary>
        /// Shares 0x00000002 with CMD_SMGP_GC_RET_HEARTBEAT, so a Cmdid compared against either
        /// constant matches the same messages.
        /// </summary>
        private const UInt32 CMD_SMGP_dorvero = 0x00000002;
        /// <summary>
        /// The fixed four-byte length prefix. It is the size GetHeader writes and the minimum
        /// GetDataSize accepts.
        /// </summary>
        public override int HeaderSize
        {
            get { return 4; }
        }
        /// <summary>
        /// Builds the length prefix with the least significant byte first. For example, length 300
        /// (0x0000012C) gives 2C 01 00 00. A negative length keeps its two's-complement bits, so -1
        /// gives FF FF FF FF, which GetDataSize later refuses. Whether the value includes the
        /// header is up to the caller.
        /// </summary>
        public override byte[] GetHeader(int length)
        {
            // The array length matches HeaderSize.
            byte[] len = new byte[4];
            // Each cast keeps only the low 8 bits of the shifted value.
            len[0] = (byte)(length);
            len[1] = (byte)(length >> 8);
            len[2] = (byte)(length >> 16);
            // >> on an int is arithmetic, so for a negative length the top byte carries the sign
            // bits.
            len[3] = (byte)(length >> 24);
            return len;
        }

        /// <summary>
        /// Reads the prefix back in the same little-endian order. For example, 2C 01 00 00 gives
        /// 0x2C + (0x01 &lt;&lt; 8) = 300. Only the first four bytes are examined, so a longer
        /// buffer is accepted.
        /// </summary>
        public override int GetDataSize(byte[] buf)
        {
            // A null buffer or one shorter than four bytes can't hold a length. It raises
            // IOException instead of indexing past the end.
            if (buf == null || buf.Length < HeaderSize)
                throw new System.IO.IOException("Frame header is incomplete.");

            // Each byte is promoted to int before the shift. If buf[3] is 0x80 or more, its top
            // bit lands in the sign bit; for example, 00 00 00 80 gives int.MinValue.
            int size = buf[0] + (buf[1] << 8) + (buf[2] << 16) + (buf[3] << 24);
            // Any prefix with buf[3] at 0x80 or above comes out negative and is refused, so the
            // largest size accepted is int.MaxValue.
            if (size < 0)
                throw new System.IO.IOException("Frame length is out of range.");
            // The count is returned exactly as the peer wrote it through GetHeader.
            return size;
        }

    }
}
