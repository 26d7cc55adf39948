using UnityEngine;

/// <summary>
/// Fog of war over a grid of tiles: the tiles within m_iRadiusTile of the player object (found by
/// name) are revealed, tiles seen before stay at m_fDiscoveredAlpha, the fog is blurred by
/// m_blurMaterial and refreshed every m_fUpdateTime seconds. Here it holds its settings.
/// </summary>
public class FogOfWar : MonoBehaviour
{
    public Material m_blurMaterial;
    public Color m_fogColor;
    public string m_playerObjectName;
    public int m_iBlurInteration;
    public float m_fBlurOffset;
    public int m_iRadiusTile;
    public int m_iTileWidth;
    public int m_iTileHeight;
    public float m_fDiscoveredAlpha;
    public float m_fPlayerAlpha;
    public float m_fUpdateTime;
    public Vector3 m_worldOffset;
}
