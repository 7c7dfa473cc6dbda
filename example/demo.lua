-- Uses each part of the bindings once and prints what comes back.
print("animation unit")
local ok, u = CAnimationUnit("run", 2, "fade")
print(ok, u.name, u.m_fClipLength, u.crossMode, u.CrossMode, u.isCrossMode)
u.CrossMode = ""
print("CrossMode '' -> isCrossMode", u.isCrossMode)

print("playback state")
u.m_fTimePlay = 1
print("at 1:", u.animationRatio, "playing", u.IsPlaying, "over", u.IsOver)
u.m_fTimePlay = 2
print("at 2:", u.animationRatio, "playing", u.IsPlaying, "over", u.IsOver)
u.wrapMode = 2
u:SetLoopTime()
u.m_fTimePlay = 5
print("loop, at 5:", u.loopTime, u.animationRatio, "playing", u.IsPlaying, "over", u.IsOver)

print("clip events")
u:AddClipEvent("hit", "OnHit", 0.5, "x")
local _, e = u:GetClipEvent("hit")
print(e.name, e["function"], e.time, e.param, "count", #u.m_listClipEvent)
u:RemoveClipEvent("hit")
print("after remove:", u:GetClipEvent("hit"))

print("area info")
print("IsExist 1001:", CAreaInfo.IsExist("1001"))
print("IsExist 9999:", CAreaInfo.IsExist("9999"))
local _, v = CAreaInfo.GetValue("1002")
print("1002:", v[1], v[2], v[3], "values", #v)
CAreaInfo.reload = true
print("reload set, isReload:", CAreaInfo.isReload())
print("areaData bytes:", #CAreaInfo.areaData)

print("sdk account")
local sdk = SDKInterface.Instance
print("same instance:", sdk == SDKInterface.Instance)
print(sdk:Init())
print(sdk:Login())
print(sdk:LoginCustom("tok"))
print(sdk:Logout("a", "b", "c", "d"))
print(sdk:IsSupportExit())

print("sdk pay and game data")
print(sdk:Pay({productId = "p1", productName = "Gems", price = 6, buyNum = 1}))
print(sdk:SubmitGameData({dataType = 3, roleName = "Ann"}))

print("sdk app and channel info")
print(sdk:GetChannelID())
print(sdk:GameID())
print(sdk:BundleVersion())

print("sdk social and services")
print(sdk:Invite("1", "2", "3", "4", "5"))
print(sdk:ChatTranslate("hi", 2))
print(sdk:IsVipLevelFive())

print("SDKInterfaceAndroid()")
local _, a = SDKInterfaceAndroid()
print("new instance:", a ~= sdk, a:GetChannelID())

print("errors")
print(u:SetClipLength("x"))
print(pcall(function() u.IsOver = true end))
print(sdk:Pay("x"))
