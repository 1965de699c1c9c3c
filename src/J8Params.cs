using UnityEngine;

/// <summary>
/// Payment request handed to SDKInterface.Pay. Nothing here checks the fields or how they relate to
/// each other. Price is a float in yuan, while balance is a long computed by the game before
/// upload. Fields left unset keep their defaults: null strings and zero numbers.
/// </summary>
[SLua.CustomLuaClass]
/// <summary>
/// SOLTANIA chargeParams 
/// </summary>
public class J8Params {
	/// <summary>
	/// 商品ID由平台配置游戏下对应的道具信息，需对应; 或者游戏方也可以自由利用字段设定协助RMB数值
	/// </summary>
	public string productId {get;set;}

    /// <summary>
    /// 价格（单位：元）
    /// </summary>
    public float price { get; set; }
    /// <summary>
    /// 比例（如：6）
    /// </summary>
    public int ratio { get; set; }
    /// <summary>
    /// 获取总额度（游戏内需要消耗总额度，如：660）
    /// </summary>
    public int getNum { get; set; }
    /// <summary>
    /// 金币数量
    /// </summary>
    public int coinNum { get; set; }

    /// <summary>
    /// 当前游戏服务器ID
    /// </summary>
    public string serverId {get;set;}	
	/// <summary>
	/// 当前游戏服务器名称
	/// </summary>
	public string serverName {get;set;}
	/// <summary>
	/// 商品名称
	/// </summary>
	public string productName {get;set;}
	/// <summary>
	/// 商品描述
	/// </summary>
	public string productDesc {get;set;}
	/// <summary>
	/// 角色ID
	/// </summary>
	public string roleId {get;set;}
	/// <summary>
	/// 角色名称
	/// </summary>
	public string roleName {get;set;}
	/// <summary>
	/// 角色等级
	/// </summary>
	public int roleLevel { get; set; }
    /// <summary>
    /// VIP客户等级
    /// </summary>
    public string vip { get; set; }

    /// <summary>
    /// 帮派名称，如果没有填写：“无帮派”
    /// </summary>
    public string guild { get; set; }
	/// <summary>
	/// 充值后账户余额，需计算后上传
	/// </summary>
	public long balance {get;set;}
	/// <summary>
	/// 游戏订单ID
	/// </summary>
	public string orderID {get;set;}
    /// <summary>
    /// 订单类型 1游戏订单
    /// </summary>
    public int orderType { get; set; }
    /// <summary>
    /// 	透传参数
    /// </summary>
    public string extension { get; set; }
 
}
