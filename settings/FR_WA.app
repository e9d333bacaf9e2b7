<?xml version="1.0" encoding="utf-8"?>
<SettingApplicationFR_CAM_IF xmlns:xsd="http://www.w3.org/2001/XMLSchema" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance">
  <CRC>0A9B</CRC>
  <LastGroupName />
  <LastModuleName />
  <ClearSetting>1</ClearSetting>
  <ExecuteTestCount>
    <TOTAL>0</TOTAL>
    <OK>0</OK>
    <HAND_OK>0</HAND_OK>
    <NG>0</NG>
    <STOP>0</STOP>
    <ERROR>0</ERROR>
    <CHECKOK>0</CHECKOK>
    <CHECKNG>0</CHECKNG>
  </ExecuteTestCount>
  <NGSetting />
  <LoopSettingEnable />
  <LoopSettingCount />
  <InspectionMachineID />
  <AP_SSID>FR_WA_AP</AP_SSID>
</SettingApplicationFR_CAM_IF>