/*
 * Drives one float shader property on a set of renderers over time. It can fade toward zero or
 * one, or run a half-sine or folded-cosine pulse, either once or repeating. BaseEffect's Update
 * calls onEffectPlay once its delay has passed, which resets the fade state through stop. After
 * that it calls onUpdate each frame until BaseEffect's duration runs out. onUpdate picks one
 * stepping method by fallOffMode, which waits timeDelta seconds and then advances alpha; the
 * result is written to every material of every renderer.
 */
using UnityEngine;

/// <summary>
/// the effect for alpha change 
/// for Mobile/Particles/Additive-Falloff shader
/// </summary>
public class EfxAlpahFallOff : BaseEffect
{
    /// <summary>
    /// Selects the curve applied to alpha; the loop variants restart from alphaStart, or from angle
    /// zero, and wait timeDelta again instead of finishing.
    /// </summary>
    public enum FallOffMode
    {
        TO_ZERO = 0,
        TO_ONE,
        TO_ZERO_LOOP,
        TO_ONE_LOOP,
        /// <summary>
        /// Sine modes trace alphaStart*sin over 0..π, rising from 0 to alphaStart and back to 0; at
        /// speedFallOff 1 one pass takes about 3.14 seconds.
        /// </summary>
        TO_SIN,
        /// <summary>
        /// Cosine modes take the absolute value of alphaStart*cos, so alpha goes from alphaStart
        /// down to 0 at π/2 and back up to alphaStart at π.
        /// </summary>
        TO_COS,
        TO_SIN_LOOP,
        TO_COS_LOOP,
    }


    public FallOffMode fallOffMode = FallOffMode.TO_ZERO;
    public Renderer[] renderObject;
    /// <summary>
    /// Units per second in the linear modes, radians per second in the sine and cosine modes.
    /// </summary>
    public float speedFallOff = 1;
    public float alpha =1;
    /// <summary>
    /// Seconds to wait before alpha starts changing, counted in _buf_time_delta.
    /// </summary>
    public float timeDelta;
    /// <summary>
    /// The value stop and the linear loop restarts reset alpha to, and the amplitude of the sine
    /// and cosine modes.
    /// </summary>
    public float alphaStart = 0.5f;

    public bool IsDisableWhileDone = true;


    /// <summary>
    /// if you are not using the "Mobile/Particles/Additive-Falloff" as your shader. 
    /// please check the shader input keywords and change it.
    /// </summary>
    public string NAME_SHADER_ALPHA_ID = "_Falloff";


    private float _PI = Mathf.PI;
    private float _buf_regAngle_sin = 0;
    private float _buf_regAngle_cos = 0;
    /// <summary>
    /// Wait time compared against timeDelta; stop zeroes it, and the loop modes zero it at each
    /// restart so the wait repeats every cycle.
    /// </summary>
    private float _buf_time_delta = 0;

    /// <summary>
    /// Called once by BaseEffect when its delay expires; it reactivates the object and resets alpha
    /// and the buffers so each play starts fresh.
    /// </summary>
    protected override void onEffectPlay()
    {
        if (!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }
        stop();
    }

    public override void stop()
    {
        alpha = alphaStart;
        _buf_regAngle_sin = 0;
        _buf_regAngle_cos = 0;
        _buf_time_delta = 0;
    }

    void Start()
    {
        stop();
        // With no renderers assigned, every Renderer on this object and its children is used.
        if (renderObject.Length == 0)
        {
            renderObject = gameObject.GetComponentsInChildren<Renderer>();
        }
    }

    protected override void onUpdate()
    {
        if(!IsPlay)
            return;

        switch (fallOffMode) 
        {
            case FallOffMode.TO_ZERO:     update_toZero(); break;
            case FallOffMode.TO_ONE:      update_toOne(); break;
            case FallOffMode.TO_ZERO_LOOP: update_toZeroLoop(); break;
            case FallOffMode.TO_ONE_LOOP: update_toOneLoop(); break;
            case FallOffMode.TO_SIN: update_toSin(); break;
            case FallOffMode.TO_COS: update_Cos(); break;
            case FallOffMode.TO_SIN_LOOP: update_toSinLoop(); break;
            case FallOffMode.TO_COS_LOOP: update_toCosLoop(); break;
        }

        if(renderObject != null)
        {
            for (int r = 0; r < renderObject.Length; r++)
            {
                // Renderer.materials returns per-renderer material instances, so the value lands
                // on those instances rather than on the shared material assets.
                for (int rm = 0; rm < renderObject[r].materials.Length; rm++)
                {
                    renderObject[r].materials[rm].SetFloat(NAME_SHADER_ALPHA_ID, alpha);
                }
            }
        }
    }


    protected void update_toSin()
    {
        if (_buf_time_delta < timeDelta)
        {
            _buf_time_delta += Time.deltaTime;
            return;
        }
        // Once the angle reaches π, alpha keeps its last value and the object may be deactivated.
        if(_buf_regAngle_sin < _PI)
        {
            _buf_regAngle_sin += Time.deltaTime * speedFallOff;
            alpha = alphaStart * Mathf.Sin(_buf_regAngle_sin);
        }
        else
        {
            if(IsDisableWhileDone)
                gameObject.SetActive(false);
        }
    }

    protected void update_Cos()
    {
        if (_buf_time_delta < timeDelta)
        {
            _buf_time_delta += Time.deltaTime;
            return;
        }
        if (_buf_regAngle_cos < _PI)
        {
            _buf_regAngle_cos += Time.deltaTime * speedFallOff;
            alpha = alphaStart * Mathf.Cos(_buf_regAngle_cos);
            if(alpha < 0)
            {
                alpha = -alpha;
            }
        }
        else
        {
            if (IsDisableWhileDone)
                gameObject.SetActive(false);
        }
    }

    protected void update_toSinLoop()
    {
        if (_buf_time_delta < timeDelta)
        {
            _buf_time_delta += Time.deltaTime;
            return;
        }
        _buf_regAngle_sin += Time.deltaTime * speedFallOff;
       
        // Passing π resets the angle and the wait, so this frame writes sin(0)=0 and the next
        // pulse starts after another timeDelta.
        if (_buf_regAngle_sin > _PI)
        {
            _buf_regAngle_sin = 0;
            _buf_time_delta = 0;
        }
        alpha = alphaStart * Mathf.Sin(_buf_regAngle_sin);
    }

    protected void update_toCosLoop()
    {
        if (_buf_time_delta < timeDelta)
        {
            _buf_time_delta += Time.deltaTime;
            return;
        }
        _buf_regAngle_cos += Time.deltaTime * speedFallOff;

        if (_buf_regAngle_cos > _PI)
        {
            _buf_regAngle_cos = 0;
            _buf_time_delta = 0;
        }
        alpha = alphaStart * Mathf.Cos(_buf_regAngle_cos);
        if (alpha < 0)
        {
            alpha = -alpha;
        }
        
    }

    protected void update_toOneLoop()
    {
        if (_buf_time_delta < timeDelta)
        {
            _buf_time_delta += Time.deltaTime;
            return;
        }

        // Alpha climbs from alphaStart until it reaches 1, then jumps back; with alphaStart 0.5
        // and speed 1 each ramp lasts about 0.5 seconds.
        if (alpha < 1)
        {
            alpha += Time.deltaTime * speedFallOff;
        }
        else
        {
            alpha = alphaStart;
            _buf_time_delta = 0;
        }
    }

    protected void update_toZeroLoop()
    {
        if (_buf_time_delta < timeDelta)
        {
            _buf_time_delta += Time.deltaTime;
            return;
        }

        if (alpha > 0)
        {
            alpha -= Time.deltaTime * speedFallOff;
        }
        else
        {
            alpha = alphaStart;
            _buf_time_delta = 0;
        }
    }

    protected void update_toOne()
    {
        if (_buf_time_delta < timeDelta)
        {
            _buf_time_delta += Time.deltaTime;
            return;
        }

        if(alpha < 1)
        {
            alpha += Time.deltaTime * speedFallOff;
        }
        else
        {
            // Alpha can pass 1 by up to one frame's step, so it is pinned to exactly 1 at the end.
            alpha = 1;
            if(IsDisableWhileDone)
                gameObject.SetActive(false);
        }
    }

    protected void update_toZero()
    {
        if (_buf_time_delta < timeDelta)
        {
            _buf_time_delta += Time.deltaTime;
            return;
        }

        if (alpha > 0)
        {
            alpha -= Time.deltaTime * speedFallOff;
        }
        else
        {
            // The last decrement can take alpha below zero, so it is pinned to 0 before the
            // optional deactivation.
            alpha = 0;
            if (IsDisableWhileDone)
                gameObject.SetActive(false);
        }
    }
}
