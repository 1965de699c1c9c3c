/*
 * Static vector and angle helpers, exposed to Lua through the SLua CustomLuaClass attribute:
 * distances, Euler angles, eight-way direction snapping and grid stepping. The snapping helpers
 * split the angle from forward into bands at 22, 68, 112 and 158 degrees. DirectionGrid feeds
 * WalkableNextGrid and PositionNextGrid, and PositionNextGridByDir reaches it through
 * PositionNextGrid; the camera variants apply the same bands in a transform's frame. Grid helpers
 * turn a float position into a cell centre by truncating x and z to int and adding 0.5. They then
 * take the height from CSceneManager, and some also check walkability with CAPathGrid.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
public class CMathX
{
    /// <summary>
    /// Scratch value overwritten by VectorTranslator, RandomEularY and EularOfHorizontal. Vector3
    /// is a struct, so each caller gets its own copy, and a later call does not change an earlier
    /// result.
    /// </summary>
    private static Vector3 tmpPos;
    /// <summary>
    /// 根据vec得到fScaleSize大小的Vector3，fOffset得到校准值，bRounding取整float
    /// </summary>
    public static Vector3 VectorTranslator(Vector3 vec, float fScaleSize, float fOffset, bool bRounding)
    {
        // With rounding, each scaled component is cast to int, which truncates toward zero: x 1.7
        // with offset 0.5 and scale 2 gives 4.4, then 4, while a scaled -2.6 becomes -2.
        if (bRounding)
        {
            tmpPos.Set((int) ((vec.x + fOffset)*fScaleSize),
                (int) ((vec.y + fOffset)*fScaleSize),
                (int) ((vec.z + fOffset)*fScaleSize));

            return tmpPos;
        }
        
        tmpPos.Set((vec.x + fOffset) * fScaleSize,
            (vec.y + fOffset) * fScaleSize,
            (vec.z + fOffset) * fScaleSize);

        return tmpPos;
    }

    /// <summary>
    /// 随机返回Vector3(0,0,0)--(360,360,360)
    /// </summary>
    public static Vector3 RandomEularY()
    {
        // Each axis is drawn on its own, so the result is a random full orientation rather than a
        // yaw alone.
        tmpPos.Set(Random.Range(0f, 360f), 
            Random.Range(0f, 360f), 
            Random.Range(0f, 360f));

        return tmpPos;
    }

    /// <summary>
    /// 得到_quat_by_vector 方向上的向量
    /// </summary>
    public static Vector3 VectorFormTo(Quaternion _quat,Vector3 _vector)
    {
        return _quat*_vector;
    }

    /// <summary>
    /// 计算水平距离
    /// </summary>
    public static float DistanceOfHorizontal(Vector3 _from, Vector3 _to)
    {
        // y is ignored, so (0,5,0) to (3,-2,4) gives 5.
        return Mathf.Sqrt((_from.x - _to.x)*(_from.x - _to.x) + (_from.z - _to.z)*(_from.z - _to.z));
    }

    /// <summary> 
    /// 计算垂直距离
    /// </summary>
    public static float DistanceOfVertical(Vector3 _from, Vector3 _to)
    {
        // The root of a square is the absolute y difference: y 2 and 7 give 5.
        return Mathf.Sqrt((_from.y - _to.y)*(_from.y - _to.y));
    }

    /// <summary>
    /// 计算俩个欧拉角之间的差值
    /// </summary>
    public static float GapValueBetweenEuler(Vector3 _eularA, Vector3 _eularB)
    {
        // Each angle is wrapped by at most one add of 360 here and one subtract below, so -30
        // becomes 330 and 370 becomes 10, while -400 becomes only -40.
        float angleAX = _eularA.x < 0 ? _eularA.x + 360 : _eularA.x;
        float angleAY = _eularA.y < 0 ? _eularA.y + 360 : _eularA.y;
        float angleAZ = _eularA.z < 0 ? _eularA.z + 360 : _eularA.z;

        float angleBX = _eularB.x < 0 ? _eularB.x + 360 : _eularB.x;
        float angleBY = _eularB.y < 0 ? _eularB.y + 360 : _eularB.y;
        float angleBZ = _eularB.z < 0 ? _eularB.z + 360 : _eularB.z;

        angleAX = angleAX >= 360 ? angleAX - 360 : angleAX;
        angleAY = angleAY >= 360 ? angleAY - 360 : angleAY;
        angleAZ = angleAZ >= 360 ? angleAZ - 360 : angleAZ;

        angleBX = angleBX >= 360 ? angleBX - 360 : angleBX;
        angleBY = angleBY >= 360 ? angleBY - 360 : angleBY;
        angleBZ = angleBZ >= 360 ? angleBZ - 360 : angleBZ;

        // Sums the three signed per-axis differences rather than giving a distance: A (10,350,0)
        // and B (20,10,0) give -10 + 340 + 0 = 330.
        return ((angleAX - angleBX) + (angleAY - angleBY) + (angleAZ - angleBZ));
    }

    /// <summary>
    /// 计算俩个position之间的距离平方
    /// </summary>
    public static float DistanceSquare(Vector3 _from, Vector3 _to)
    {
        // Skips the square root, which is enough for the nearest-cell comparison in
        // GetNearWalkablePoint: (0,0,0) to (1,2,2) gives 9.
        return (_from.x - _to.x)*(_from.x - _to.x) + (_from.y - _to.y)*(_from.y - _to.y) +
               (_from.z - _to.z)*(_from.z - _to.z);
    }

    /// <summary>
    /// 计算俩个position之间的距离
    /// </summary>
    public static float Distance(Vector3 _from, Vector3 _to)
    {
        return Mathf.Sqrt((_from.x - _to.x) * (_from.x - _to.x) + (_from.y - _to.y) * (_from.y - _to.y) +
                          (_from.z - _to.z) * (_from.z - _to.z));
    }

    /// <summary>
    /// 得到Vector3 _from -->  Vector3 _to 的单位化方向，水平方向的
    /// </summary>
    public static Vector3 EularOfHorizontal(Vector3 _from, Vector3 _to)
    {
        // Vector3.Angle is unsigned; the side of the target (x) gives its sign, so a target to the
        // right turns to +90 and one to the left to -90.
        tmpPos.Set(0, Mathf.Sign(_to.x - _from.x) * Vector3.Angle(new Vector3(_to.x - _from.x, 0, _to.z - _from.z), Vector3.forward), 0);

        // Mathf.Sign returns 1 for 0, so a target straight behind with the same x gives +180. y is
        // flattened before measuring, so height never changes the yaw.
        return tmpPos;
    }

    /// <summary>
    /// 得到_direction 方向的的欧拉角度
    /// </summary>
    public static Vector3 EularAngle(Vector3 _direction)
    {
        // A zero direction returns zero angles without reaching LookRotation. Otherwise each
        // component lies in [0, 360), so a direction along -x gives yaw 270.
        if (_direction == Vector3.zero) return Vector3.zero;

        return Quaternion.LookRotation(_direction).eulerAngles;
    }

    /// <summary>
    /// 得到Vector3 _from -->  Vector3 _to 的单位化欧拉角度
    /// </summary>
    public static Vector3 EularAngle(Vector3 _from, Vector3 _to)
    {
        var direction = Direction(_from, _to);
        if (direction == Vector3.zero) return Vector3.zero;

        return Quaternion.LookRotation(direction).eulerAngles;
    }

    /// <summary>
    /// 判断俩个点之间的夹角
    /// </summary>
    public static float Angle(Vector3 _from, Vector3 _to, Vector3 _direction)
    {
        // Vector3.Angle is unsigned, so the result lies in 0 to 180 and does not tell left from
        // right.
        return Vector3.Angle(new Vector3(_to.x - _from.x, _to.y - _from.y, _to.z - _from.z), _direction);
    }

    /// <summary>
    /// 得到Vector3 _from -->  Vector3 _to 的单位化方向
    /// </summary>
    public static Vector3 Direction(Vector3 _from, Vector3 _to)
    {
        return (_to - _from).normalized;
    }

    /// <summary>
    /// 得到Vector3 _from -->  Vector3 _to 的单位化方向，方向模拟成CPathGrid的X Z 方向,只有前后左右
    /// </summary>
    public static Vector3 DirectionGrid(Vector3 _from, Vector3 _to)
    {
        // Side comes from the sign of the x difference; equal x gives zero, which the side tests
        // below treat as left.
        Vector3 dirx = _to.x == _from.x ? Vector3.zero : (_to.x > _from.x ? Vector3.right : Vector3.left);
        Vector3 dirz = Vector3.forward;
        Vector3 dir = (_to - _from).normalized;
        // The angle is measured in 3D, so height counts: a target straight above with equal x
        // reads as 90 degrees and snaps to left.
        float fAngle = Vector3.Angle(dirz, dir);
        // Diagonal results are the sum of two axes and are not normalized. From the origin to
        // (1,0,1) the angle is 45 degrees, which gives (1,0,1), a one-cell step on both axes for
        // grid callers.
        if (fAngle <= 22)
        {
            return Vector3.forward;
        }
        else if (fAngle > 22 && fAngle < 68)
        {
            // 东北或东南
            if (dirx == Vector3.right)
            {
                return Vector3.forward + Vector3.right;
            }
            else
            {
                return Vector3.forward + Vector3.left;
            }
        }
        else if (fAngle >= 68 && fAngle <= 112)
        {
            // 正东或正西
            if (dirx == Vector3.right)
            {
                return Vector3.right;
            }
            else
            {
                return Vector3.left;
            }
        }
        else if (fAngle > 112 && fAngle < 158)
        {
            // 西南或西北
            if (dirx == Vector3.right)
            {
                return Vector3.back + Vector3.right;
            }
            else
            {
                return Vector3.back + Vector3.left;
            }
        }
        else if (fAngle >= 158)
        {
            return Vector3.back;
        }
        return Vector3.zero;
    }

    /// <summary>
    /// to is treated as a local point. TransformPoint maps it to world space, and its angle from
    /// self.forward picks the band, while its local x picks the side, so (1,0,1) gives 45 degrees
    /// and forwardright. The returned vector is built from the transform's own axes and is
    /// unnormalized on diagonals.
    /// </summary>
    public static Vector3 DirectionGridCamera(Transform self, Vector3 to,out JoyDirection outDir)
    {
        Vector3 dirTo = (self.transform.TransformPoint(to) - self.transform.position).normalized;
        float fAngle = Vector3.Angle(self.transform.forward, dirTo);
        if (fAngle <= 22)
        {
            outDir = JoyDirection.forward;
            return self.transform.forward;
        }
        else if (fAngle > 22 && fAngle < 68)
        {
            // 东北或东南
            if (to.x > 0)
            {
                outDir = JoyDirection.forwardright;
                return self.transform.forward + self.transform.right;
            }
            else
            {
                outDir = JoyDirection.forwardleft;
                return self.transform.forward + self.transform.right * -1;
            }
        }
        else if (fAngle >= 68 && fAngle <= 112)
        {
            // 正东或正西
            if (to.x > 0)
            {
                outDir = JoyDirection.right;
                return self.transform.right;
            }
            else
            {
                outDir = JoyDirection.left;
                return self.transform.right * -1;
            }
        }
        else if (fAngle > 112 && fAngle < 158)
        {
            // 西南或西北
            if (to.x > 0)
            {
                outDir = JoyDirection.backright;
                return self.transform.forward * -1 + self.transform.right;
            }
            else
            {
                outDir = JoyDirection.backleft;
                return self.transform.forward * -1 + self.transform.right * -1;
            }
        }
        else if (fAngle >= 158)
        {
            outDir = JoyDirection.back;
            return self.transform.forward * -1;
        }
        outDir = JoyDirection.zero;
        return Vector3.zero;
    }

    /// <summary>
    /// Uses the same bands and side test as DirectionGridCamera, but only outDir is snapped; each
    /// band returns the exact normalized world direction dirTo.
    /// </summary>
    public static Vector3 DirectionCamera(Transform self, Vector3 to, out JoyDirection outDir)
    {
        Vector3 dirTo = (self.transform.TransformPoint(to) - self.transform.position).normalized;
        float fAngle = Vector3.Angle(self.transform.forward, dirTo);
        if (fAngle <= 22)
        {
            outDir = JoyDirection.forward;
            return dirTo;
        }
        else if (fAngle > 22 && fAngle < 68)
        {
            // 东北或东南
            if (to.x > 0)
            {
                outDir = JoyDirection.forwardright;
                return dirTo;
            }
            else
            {
                outDir = JoyDirection.forwardleft;
                return dirTo;
            }
        }
        else if (fAngle >= 68 && fAngle <= 112)
        {
            // 正东或正西
            if (to.x > 0)
            {
                outDir = JoyDirection.right;
                return dirTo;
            }
            else
            {
                outDir = JoyDirection.left;
                return dirTo;
            }
        }
        else if (fAngle > 112 && fAngle < 158)
        {
            // 西南或西北
            if (to.x > 0)
            {
                outDir = JoyDirection.backright;
                return dirTo;
            }
            else
            {
                outDir = JoyDirection.backleft;
                return dirTo;
            }
        }
        else if (fAngle >= 158)
        {
            outDir = JoyDirection.back;
            return dirTo;
        }

        outDir = JoyDirection.zero;
        return Vector3.zero;
    }

    /// <summary>
    /// Tries 1 to _grid cells from the cell centre of _from along the snapped direction of _dir. A
    /// candidate replaces the result when it is walkable and its floor is within 1 of _from.y. The
    /// loop does not stop at a blocked cell, so the farthest passing step wins. From (2.3,0,5.8)
    /// heading +x with _grid 2, it tests x 3.5 and then 4.5 at z 5.5; if neither passes, _from is
    /// returned.
    /// </summary>
    public static Vector3 WalkableNextGrid(Vector3 _from, Vector3 _dir, int _grid = 1)
    {
        Vector3 _to = _from + _dir.normalized;
        
        Vector3 dirToForce = DirectionGrid(_from, _to);
        Vector3 toPos = _from;

        for (int i = 1; i <= _grid; i++)
        {
            float toX = 1f * i;
            float toZ = 1f * i;
            Vector3 tmpDirToForce = dirToForce;
            tmpDirToForce.x *= toX;
            tmpDirToForce.z *= toZ;
            Vector3 tmpToPos;
            tmpToPos.x = (int)_from.x + 0.5f + tmpDirToForce.x;
            tmpToPos.z = (int)_from.z + 0.5f + tmpDirToForce.z;
            tmpToPos.y = CSceneManager.getFloorY(tmpToPos.x,tmpToPos.z);

            if (CAPathGrid.getInstance().IsWalkable(tmpToPos) && Mathf.Abs(_from.y - tmpToPos.y) <= 1f)
            {
                toPos = tmpToPos;
            }
        }

        return toPos;
    }

    // 尽量保证不会是方向，因为怪>主角寻路半径，如果是方向很容易跑偏
    public static Vector3 GetNearWalkablePoint(Vector3 _from,Vector3 _to)
    {
        // Tests only the eight cells around _to, never _to itself, and keeps the walkable one
        // nearest to _from by squared distance. Coordinates are truncated to int rather than cell
        // centres, and because of <= a later cell in x-then-z order wins a tie. From the origin
        // with _to (5.5,0,0), if (4,0,0) and (6,0,-1) are walkable, the first wins at 16 against
        // 37. If none is walkable, _to is returned.
        float distance = float.MaxValue;
        float d = 0f;
        Vector3 walkablePos = _to;

        for(int x = -1;x <= 1;x++)
        {
            for(int z = -1;z <= 1;z++)
            {
                if(x == 0 && z == 0)
                {
                    continue;
                }

                int tmpX = (int)(_to.x + x);
                int tmpZ = (int)(_to.z + z);
                Vector3 newTo = new Vector3(tmpX,_to.y,tmpZ);
                d = DistanceSquare(_from,newTo);
                if(CAPathGrid.getInstance().IsWalkable(tmpX,tmpZ) && d <= distance)
                {
                    distance = d;
                    walkablePos = newTo;
                }
            }
        }

        return walkablePos;
    }

    /// <summary>
    /// 得到到达_to的Positon，如果CPathGrid里面不是walkable的，返回_to---->_from 方向的一格类似模拟成CPathGrid的X Z 方向
    /// </summary>
    public static Vector3 PositionNextGrid(Vector3 _from,Vector3 _to, int _grid = 1)
    {
        // Moves _grid cells from the cell centre of _from along the snapped heading, without any
        // walkability test. From (2.3,0,5.8) toward (4,0,7.9) the angle is about 39 degrees, which
        // gives forward+right, so x is 3.5 and z is 6.5.
        float toX = 1f * _grid;
        float toZ = 1f * _grid;
        Vector3 dirToForce = DirectionGrid(_from, _to);
        dirToForce.x *= toX;
        dirToForce.z *= toZ;
        Vector3 toPos = _from;
        toPos.x = (int)_from.x + 0.5f + dirToForce.x; 
        toPos.z = (int)_from.z + 0.5f + dirToForce.z;
        toPos.y = CSceneManager.getFloorY(toPos.x,toPos.z);

        return toPos;
    }

    /// <summary>
    /// 得到到达gridDirection的Positon，如果CPathGrid里面不是walkable的，返回gridDirection的一格类似模拟成CPathGrid的X Z 方向
    /// </summary>
    public static Vector3 PositionNextGridCamera(Transform self, Vector3 gridDirection,int _grid = 1)
    {
        // gridDirection is read in world axes; the transform supplies only the start cell, and y
        // is dropped so only the horizontal length counts.
        float toX = 1f * _grid;
        float toZ = 1f * _grid;
        gridDirection.x *= toX;
        gridDirection.y = 0;
        gridDirection.z *= toZ;

        // Short inputs are stretched to length 1.5 so that snapping always leaves the current
        // cell: a unit forward step from x = 2.3 lands on cell centre 3.5.
        if(gridDirection.magnitude < 1.5f)
        {
            // A diagonal (1,0,1) of length about 1.414 is scaled by about 1.086, so each component
            // later rounds to one cell.
            gridDirection = gridDirection + (gridDirection * (1.5f - gridDirection.magnitude));
        }

        Vector3 toPos = Vector3.zero;
        // Each axis moves sign times ceil(|v| - 0.5) cells: 0.5 or less stays, values up to 1.5
        // move one cell and 1.6 moves two. A zero vector leaves the current cell centre.
        toPos.x = (int)self.transform.position.x + 0.5f + Mathf.Sign(gridDirection.x) * Mathf.CeilToInt(Mathf.Abs(gridDirection.x) - 0.5f);
        toPos.z = (int)self.transform.position.z + 0.5f + Mathf.Sign(gridDirection.z) * Mathf.CeilToInt(Mathf.Abs(gridDirection.z) - 0.5f);
       
        toPos.y = CSceneManager.getFloorY(toPos.x, toPos.z);

        return toPos;
    }

    /// <summary>
    /// The heading is not snapped and the start is not a cell centre: _from moves _grid units along
    /// the exact normalized direction, so from 0 toward (3,0,4) with _grid 2 it lands at x 1.2, z
    /// 1.6. The normalization includes y, so a height difference shortens the horizontal step.
    /// </summary>
    public static Vector3 PositionDirGrid(Vector3 _from, Vector3 _to, int _grid = 1, float curHeight = -9999)
    {
        float toX = 1f * _grid;
        float toZ = 1f * _grid;
        Vector3 dirToForce = Direction(_from, _to);
        dirToForce.x *= toX;
        dirToForce.z *= toZ;
        Vector3 toPos = _from;
        toPos.x = (_from.x + dirToForce.x);
        toPos.z = (_from.z + dirToForce.z);
        toPos.y = CSceneManager.getInstance().getFloorYByHeight(toPos.x, toPos.z, curHeight);

        return toPos;
    }

    public static Vector3 PositionNextGridByDir(Vector3 _from, Vector3 _dir, int _grid = 1)
    {
        // A target one unit along _dir lets PositionNextGrid snap _dir itself.
        return PositionNextGrid(_from, _from + _dir.normalized,_grid);
    }

    public static bool CompareGrid(Vector3 _from,Vector3 _to)
    {
        // y is ignored, and floor is used rather than truncation: 2.1 and 2.9 match, while -0.1
        // and 0.1 fall in cells -1 and 0.
        return Mathf.Floor(_from.x) == Mathf.Floor(_to.x) && Mathf.Floor(_from.z) == Mathf.Floor(_to.z);
    }

    /// <summary>
    /// 得到_direction方向的角度 欧拉角度
    /// </summary>
    public static Vector3 GetEualrAngleFormDirection(Vector3 _direction)
    {
        if (_direction == Vector3.zero) return Vector3.zero;

        return Quaternion.LookRotation(_direction).eulerAngles;
    }

    /// <summary>
    /// 得到一个transform 面向position 的 y欧拉值
    /// </summary>
    public static float GetEualrAngleYFormTransform(Transform target, Vector3 point)
    {
        // A null transform or a point exactly at the origin returns 0, so the origin cannot serve
        // as a target; otherwise the yaw lies in [0, 360).
        if (target == null || point == Vector3.zero) return 0;

        return GetEualrAngleFormDirection(Direction(target.position, point)).y;
    }

    public static float GetScreemDistance(float _from_x,float _from_y,float _to_x,float _to_y)
    {
        return Mathf.Sqrt((_from_x - _to_x) * (_from_x - _to_x) + (_from_y - _to_y) * (_from_y - _to_y));
    }

    /// <summary>
    /// The comparisons are strict, so points on an edge are outside: for Rect(0,0,10,10), (0,5)
    /// gives false and (5,5) gives true.
    /// </summary>
    public static bool GetIfInRectArea(Vector2 _pos, Rect _rect)
    {
        //如果 横坐标大于矩形左上角的X， 并且 横坐标小于右下角的X
        //并且 纵坐标大于左上角Y， 并且，纵坐标小于右下角的Y就包含在内
        if (_pos.x > _rect.xMin && _pos.x < _rect.xMax
            && _pos.y > _rect.yMin && _pos.y < _rect.yMax)
        {
            return true;
        }

        return false;
    }

    public static int bit_and(int a, int b)
    {
        return a & b;
    }
    
    public static int bit_or(int a, int b)
    {
        return a | b;
    }
    
    public static int bit_not(int a)
    {
        return ~a;
    }
    
    public static int bit_left(int a, int num)
    {
        // C# uses only the low five bits of an int shift count, so bit_left(1, 33) returns 2.
        return a << num;
    }

    public static int bit_right(int a, int num)
    {
        // Arithmetic shift copies the sign bit, so bit_right(-8, 1) is -4.
        return a >> num;
    }

    /// <summary>
    /// 二次贝塞尔函数控制
    /// t是时间t为0-1之间的值，p0是起点，p1是控制点，p2是终点。曲线就会按照自己的意愿显示出来
    /// </summary>
    public static Vector3 GetBezierPoint(Vector3 p0, Vector3 p1, Vector3 p2, float t)
    {
        // Clamping makes t outside 0 to 1 return an end point instead of extrapolating; t 0.5
        // weighs p0, p1 and p2 by 0.25, 0.5 and 0.25.
        t = Mathf.Clamp01(t);
        float oneMinusT = 1f - t;
        Vector3 point =
            oneMinusT * oneMinusT * p0 +
            2f * oneMinusT * t * p1 +
            t * t * p2;
        return point;
    }
}
