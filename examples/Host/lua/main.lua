-- The entry script: reaches the context, prints a few of its values and quits.
local ok, ctx = GameContext.GetInstance()
print("main.lua: ResVersion " .. ctx.ResVersion .. ", ApkVersion " .. ctx.ApkVersion)
print("main.lua: ResourcesPath " .. ctx.ResourcesPath)
print("main.lua: screen " .. ctx.ScreenWidth .. "x" .. ctx.ScreenHeight .. ", network " .. ctx.NetworkType)
local _, text = ctx:ReplaceParam("{GameName} {ResVersion}")
print("main.lua: ReplaceParam " .. text)
print("main.lua: device " .. select(2, sdk:GetDeviceIdIMEI()))
sdk:ExitGame()
