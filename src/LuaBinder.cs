using LuaInterface;

/// <summary>
/// Registers every wrap in the build on a Lua state.
/// </summary>
public static class LuaBinder
{
    public static void Bind(LuaState L)
    {
        System_ActivatorWrap.Register(L);
        GameFramework_BaseEventArgsWrap.Register(L);
        UnityGameFramework_Runtime_ShutdownTypeWrap.Register(L);
        UnityGameFramework_Runtime_LuaComponentWrap.Register(L);
        UnityGameFramework_Runtime_LuaDebugToolWrap.Register(L);
        UnityGameFramework_Runtime_LuaEventArgsWrap.Register(L);
        UnityGameFramework_Runtime_OnApplicationPauseEventArgsWrap.Register(L);
        UnityGameFramework_Runtime_SDKComponentWrap.Register(L);
        GameFramework_SDK_InitResultEventArgsWrap.Register(L);
        UnityGameFramework_Runtime_LocationComponentWrap.Register(L);
        UnityGameFramework_Runtime_TextureUtilityWrap.Register(L);
        agsXMPP_Xml_Dom_NodeWrap.Register(L);
        agsXMPP_Xml_Dom_ElementWrap.Register(L);
        agsXMPP_protocol_Base_DirectionalElementWrap.Register(L);
        agsXMPP_protocol_Base_ItemWrap.Register(L);
        agsXMPP_protocol_Base_RosterItemWrap.Register(L);
        agsXMPP_protocol_iq_roster_RosterItemWrap.Register(L);
        agsXMPP_protocol_client_MessageWrap.Register(L);
        agsXMPP_protocol_client_PresenceWrap.Register(L);
        GameFramework_Xmpp_XmppLoginEventArgsWrap.Register(L);
        GameFramework_Xmpp_XmppBindedEventArgsWrap.Register(L);
        GameFramework_Xmpp_XmppCloseEventArgsWrap.Register(L);
        GameFramework_Xmpp_XmppIqEventArgsWrap.Register(L);
        GameFramework_Xmpp_XmppAuthErrorEventArgsWrap.Register(L);
        GameFramework_Xmpp_XmppBindErrorEventArgsWrap.Register(L);
        GameFramework_Procedure_ProcedureBaseWrap.Register(L);
        GameFramework_Procedure_ProcedureLuaAdapterWrap.Register(L);
        UnityGameFramework_Runtime_UIComponentWrap.Register(L);
        UnityGameFramework_Runtime_UIFormLogicLuaAdapterWrap.Register(L);
        UnityGameFramework_Runtime_UIGroupHelperBaseWrap.Register(L);
        UnityGameFramework_Runtime_LocalizationComponentWrap.Register(L);
        UnityGameFramework_Runtime_NetworkComponentWrap.Register(L);
        GameFramework_Network_NetworkManager_NetworkChannelWrap.Register(L);
        GameFramework_Network_PacketWrap.Register(L);
        GameFramework_Network_NetworkChannelLuaHelper_LuaPacketWrap.Register(L);
        GameFramework_Network_NetworkChannelProtobufLuaHelper_LuaPacketWrap.Register(L);
        UnityGameFramework_Runtime_NetworkConnectedEventArgsWrap.Register(L);
        UnityGameFramework_Runtime_LocalstorageComponentWrap.Register(L);
        UnityGameFramework_Runtime_TimerComponentWrap.Register(L);
        TableViewWrap.Register(L);
        TableViewItemWrap.Register(L);
        UnityEngine_UI_Extension_ScrollFlowWrap.Register(L);
        UnityEngine_UI_LuaLineChartWrap.Register(L);
        UnityGameFramework_Custom_LoopItemWrap.Register(L);
        UnityGameFramework_Custom_LoopItemComponentWrap.Register(L);
        UnityGameFramework_Runtime_MVVM_BindingTypeWrap.Register(L);
        UnityGameFramework_Runtime_MVVM_DataBindingWrap.Register(L);
        UnityGameFramework_Runtime_MVVM_DataCommandWrap.Register(L);
        UnityGameFramework_Runtime_MVVM_DataItemBindingWrap.Register(L);
        UnityGameFramework_Runtime_MVVM_DataItemCommandWrap.Register(L);
    }
}
