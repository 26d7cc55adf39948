-- Started by the tests: the effect components' settings, written and read back from Lua.
function Main()
end

function Fog(fog, material)
    fog.m_blurMaterial = material
    fog.m_fogColor = { r = 0.25, g = 0.5, b = 0.75, a = 1 }
    fog.m_playerObjectName = "Player"
    fog.m_iBlurInteration = 2
    fog.m_fBlurOffset = 1.5
    fog.m_iRadiusTile = 3
    fog.m_iTileWidth = 64
    fog.m_iTileHeight = 32
    fog.m_fDiscoveredAlpha = 0.5
    fog.m_fPlayerAlpha = 0.25
    fog.m_fUpdateTime = 0.125
    fog.m_worldOffset = { x = 1, y = 2, z = 3 }
    local c, o = fog.m_fogColor, fog.m_worldOffset
    return fog.m_blurMaterial == material, c.r, c.g, c.b, c.a, fog.m_playerObjectName, fog.m_iBlurInteration,
        fog.m_fBlurOffset, fog.m_iRadiusTile, fog.m_iTileWidth, fog.m_iTileHeight, fog.m_fDiscoveredAlpha,
        fog.m_fPlayerAlpha, fog.m_fUpdateTime, o.x, o.y, o.z
end

function Particle(particle)
    particle:setTarget({ x = 4, y = 5, z = 6 })
    particle.delay = 0.5
    particle.life = 2
    particle.speed = 8
    local t = particle.target
    return t.x, t.y, t.z, particle.delay, particle.life, particle.speed
end

function UIParticle(component, particle)
    component.isOrthographic = true
    component:SetUIParticle(particle)
    component:PlayUIParticle()
    return component.isOrthographic
end
