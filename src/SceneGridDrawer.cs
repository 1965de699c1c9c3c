/*
 * Holds a scene map's grid as a flat list of SceneGridNode, with its width and height taken from
 * 2D arrays. GetInstance keeps a single component on the object named "map". In play mode it
 * searches the current scene's root objects; in the editor it searches all loaded objects,
 * destroying the component on other objects and any duplicates. InitGridWalkable must run first
 * because it builds the list that the height and region loaders index into.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

[ExecuteInEditMode]
public class SceneGridDrawer : MonoBehaviour
{
    public int mapWidth;
    public int mapHeight;
    /// <summary>
    /// Flattened by x: each run of mapHeight nodes is one x column.
    /// </summary>
    public List<SceneGridNode> mapGridNodes = new List<SceneGridNode>();

    /// <summary>
    /// Cached after the first successful lookup; later calls return it directly.
    /// </summary>
    private static SceneGridDrawer mInstance;

    public static SceneGridDrawer GetInstance()
    {
        if (mInstance != null)
        {
            return mInstance;
        }

        var comps = new List<SceneGridDrawer>();
        if (Application.isPlaying)
        {
            var scene = CSceneManager.getInstance().scene;
            if (!scene.IsValid())
            {
                return mInstance;
            }

            var rootGos = new List<GameObject>(scene.GetRootGameObjects());
            rootGos.ForEach(obj =>
            {
                if (obj.TryGetComponent(out SceneGridDrawer cmp))
                {
                    comps.Add(cmp);
                }
            });
        }
        else
        {
            comps = FindObjectsOfType<SceneGridDrawer>().ToList();
        }

        if (comps != null)
        {
            foreach (var cmp in comps)
            {
                // Components not on an object named "map" are destroyed.
                if (cmp.name != "map")
                {
                    UtilGameObject.DestroyImmediateSelf(cmp);
                    continue;
                }

                if (mInstance == null)
                {
                    mInstance = cmp;
                }
                else
                {
                    UtilGameObject.DestroyImmediateSelf(cmp);
                }
            }
        }

        if (mInstance == null)
        {
            // When no component was found, one is added to the map object if it exists.
            var go = GameObject.Find("map");
            if (go != null)
            {
                mInstance = go.AddComponent<SceneGridDrawer>();
            }
        }

        mInstance?.Init();

        return mInstance;
    }

    private void Init()
    {
    }

    /// <summary>
    /// Unity calls Reset when the component is added or reset in the editor, which runs the dedupe
    /// above.
    /// </summary>
    private void Reset()
    {
        GetInstance();
    }

    public void InitGridWalkable(int[,] grid)
    {
        if (UtilArray.IsNullOrEmpty(grid))
        {
            return;
        }

        // The first array dimension is the width (x) and the second the height (y).
        mapWidth = grid.GetLength(0);
        mapHeight = grid.GetLength(1);
        mapGridNodes = new List<SceneGridNode>();
        for (int i = 0; i < grid.GetLength(0); i++)
        {
            for (int j = 0; j < grid.GetLength(1); j++)
            {
                mapGridNodes.Add(new SceneGridNode(grid[i, j]));
            }
        }
    }

    public void InitGridHeight(float[,] grid)
    {
        if (UtilArray.IsNullOrEmpty(grid))
        {
            return;
        }

        // The array must not exceed the walkable grid; GetGridNode returns null outside it.
        for (int i = 0; i < grid.GetLength(0); i++)
        {
            for (int j = 0; j < grid.GetLength(1); j++)
            {
                GetGridNode(i, j).SetHeight(grid[i, j]);
            }
        }
    }

    public void InitGridRegion(int[,] grid)
    {
        if (UtilArray.IsNullOrEmpty(grid))
        {
            return;
        }

        for (int i = 0; i < grid.GetLength(0); i++)
        {
            for (int j = 0; j < grid.GetLength(1); j++)
            {
                GetGridNode(i, j).SetRegion(grid[i, j]);
            }
        }
    }

    /// <summary>
    /// Example: with mapHeight 50, cell (2, 3) maps to index 103.
    /// </summary>
    public int GetGridIndex(int x, int y)
    {
        return x * mapHeight + y;
    }

    public SceneGridNode GetGridNode(int x, int y)
    {
        if (mapGridNodes == null || mapGridNodes.Count == 0)
        {
            return null;
        }

        var index = GetGridIndex(x, y);
        // y is checked on its own because an out-of-range y wraps into the next column. Example:
        // mapHeight 50 maps (2, 50) to 150, which is (3, 0); the check rejects it.
        if (y >= 0 && y < mapHeight && index >= 0 && index < mapGridNodes.Count)
        {
            return mapGridNodes[index];
        }

        return null;
    }

    public Color GetGridColor(int x, int y)
    {
        return Color.clear;
    }
}
