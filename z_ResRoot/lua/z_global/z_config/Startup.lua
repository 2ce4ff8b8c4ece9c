-- The entry of the game's Lua side. LuaManager runs this file, calls Startup.Run with the
-- scene's roots, then reaches Lua through Startup.CallMethod.
Startup = Startup or {}

-- What Lua had loaded before the game: Restart forgets everything loaded since.
local base_modules = {}
for name in pairs(package.loaded) do
    base_modules[name] = true
end

local roots = {}

function Startup.Run(sceneRoot, uiRoot, uiShareRoot, hasUncompress)
    roots = { sceneRoot, uiRoot, uiShareRoot, hasUncompress }
    Startup.SceneRoot = sceneRoot
    Startup.UiRoot = uiRoot
    Startup.UiShareRoot = uiShareRoot
    Startup.HasUncompress = hasUncompress
end

-- Calls the function that the dotted name (such as "Method.Update") names with the rest of the
-- arguments and returns its result; nil when there is no such function.
function Startup.CallMethod(name, ...)
    local f = _G
    for part in string.gmatch(name, "[^%.]+") do
        if type(f) ~= "table" then
            return nil
        end
        f = f[part]
    end
    if type(f) ~= "function" then
        return nil
    end
    return f(...)
end

-- Forgets the game modules Lua loaded and runs Startup.Run again with the roots it kept.
function Startup.Restart()
    for name in pairs(package.loaded) do
        if not base_modules[name] then
            package.loaded[name] = nil
        end
    end
    Startup.Run(roots[1], roots[2], roots[3], roots[4])
end
