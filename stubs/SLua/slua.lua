-- SLua runtime replacement (stand-in), Lua side: builds each registered type's global table and
-- instance metatable, and raises the Lua errors for members that cannot be read or written.
local REG, objindex, objnewindex, gc = ...

local function find(mt, k)
	while mt do
		local f = mt.methods[k]
		if f ~= nil then return f, nil end
		local p = mt.props[k]
		if p ~= nil then return nil, p end
		mt = REG[mt.parent]
	end
end

local function get(p, k, self, name)
	if not p.get then error("member '" .. k .. "' of " .. name .. " is write-only", 3) end
	local ok, v = p.get(self)
	if not ok then error(v, 3) end
	return v
end

local function set(p, k, self, v, name)
	if not p.set then error("member '" .. k .. "' of " .. name .. " is read-only", 3) end
	local ok, msg = p.set(self, v)
	if not ok then error(msg, 3) end
end

REG["slua.define"] = function(R, mt, ctor, parent)
	local name = R.name
	mt.__cs, mt.__gc, mt.__name, mt.methods, mt.props, mt.parent = true, gc, name, R.methods, R.props, parent
	mt.__index = function(self, k)
		local f, p = find(mt, k)
		if p then return get(p, k, self, name) end
		return f
	end
	mt.__newindex = function(self, k, v)
		local _, p = find(mt, k)
		if not p then error("no member '" .. tostring(k) .. "' to set on " .. name, 2) end
		set(p, k, self, v, name)
	end
	local T = R.statics
	setmetatable(T, {
		__index = function(t, k)
			local p = R.sprops[k]
			if p then return get(p, k, t, name) end
		end,
		__newindex = function(t, k, v)
			local p = R.sprops[k]
			if p then set(p, k, t, v, name) else rawset(t, k, v) end
		end,
		__call = ctor and function(t, ...) return ctor(t, ...) end,
	})
	_G[name] = T
end

local omt = REG["cs:object"]
omt.__cs, omt.__gc = true, gc
omt.__index = function(self, k)
	local ok, v = objindex(self, k)
	if not ok then error(v, 2) end
	return v
end
omt.__newindex = function(self, k, v)
	local ok, msg = objnewindex(self, k, v)
	if not ok then error(msg, 2) end
end
