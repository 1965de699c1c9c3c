using UnityEngine;

/// <summary>
/// Walkability of the path grid's one-unit cells, read from the loaded scene's grid
/// (SceneGridDrawer). A cell outside the grid, or any cell while no grid is loaded, is a wall.
/// </summary>
public class CAPathGrid
{
    private static CAPathGrid m_instance;

    public static CAPathGrid getInstance()
    {
        if (m_instance == null)
        {
            m_instance = new CAPathGrid();
        }
        return m_instance;
    }

    public bool IsWalkable(Vector3 pos)
    {
        return CSceneManager.getWalkable(pos.x, pos.z) != 0;
    }

    public bool IsWalkable(int x, int z)
    {
        return CSceneManager.getWalkable(x, z) != 0;
    }

    public bool IsWall(int x, int z)
    {
        return !IsWalkable(x, z);
    }
}
