-- Settings shared by the game's Lua and C#. C# reads isFormalServer from this file's text.
CommonConfig = {
    -- true on the formal (production) server, false on a test server
    isFormalServer = false,
}

return CommonConfig
