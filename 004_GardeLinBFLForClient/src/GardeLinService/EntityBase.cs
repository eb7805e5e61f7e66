using System;

namespace GardeLin.BFLForClient.GardeLinService
{ 
    ///<summary>
    ///EntityBase
    ///</summary>
    [global::System.Xml.Serialization.XmlInclude(typeof(global::GardeLin.BFLForClient.GardeLinService.Sys_IntegralRateEntity))]
    [global::System.Xml.Serialization.XmlInclude(typeof(global::GardeLin.BFLForClient.GardeLinService.PlatForm_informationEntity))]
    [global::System.Xml.Serialization.XmlInclude(typeof(global::GardeLin.BFLForClient.GardeLinService.Sys_UserEntity))]
    [global::System.Xml.Serialization.XmlInclude(typeof(global::GardeLin.BFLForClient.GardeLinService.Sys_NetPhoneEntity))]
    [global::System.Xml.Serialization.XmlInclude(typeof(global::GardeLin.BFLForClient.GardeLinService.Sys_MsgInformationEntity))]
    [global::System.Xml.Serialization.XmlInclude(typeof(global::GardeLin.BFLForClient.GardeLinService.Shop_MonitorSettingEntity))]
    [global::System.Xml.Serialization.XmlInclude(typeof(global::GardeLin.BFLForClient.GardeLinService.Platform_AutoTransferEntity))]
    [global::System.Xml.Serialization.XmlInclude(typeof(global::GardeLin.BFLForClient.GardeLinService.Trade_ShopAPIEntity))]
    [global::System.Xml.Serialization.XmlInclude(typeof(global::GardeLin.BFLForClient.GardeLinService.Shop_MonitorSettingForShopTypeEntity))]
    [global::System.Xml.Serialization.XmlInclude(typeof(global::GardeLin.BFLForClient.GardeLinService.PlatForm_BalanceEntity))]
    [global::System.Xml.Serialization.XmlInclude(typeof(global::GardeLin.BFLForClient.GardeLinService.Platform_BindShopEntity))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class EntityBase {
    }
}
