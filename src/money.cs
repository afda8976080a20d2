/*
 * Turns GameState.Num_Infected into a money chance on every frame. Once Core.money_flag is set,
 * each frame rolls for one more unit of GameState.money.
 */
using UnityEngine;

[System.Serializable]
public class money : MonoBehaviour
{
    public virtual void Start()
    {
        DontDestroyOnLoad(gameObject);
    }

    public virtual void Update()
    {
        // Recomputed from infections each frame, then clamped to 5..100.
        // For example, 2500 infected gives 25.
        GameState.money_chance = GameState.Num_Infected / 100;
        if (!(GameState.money_chance <= 100))
        {
            GameState.money_chance = 100;
        }
        else
        {
            if (!(GameState.money_chance >= 5))
            {
                GameState.money_chance = 5;
            }
        }

        // While the flag is false, frame time adds up in the timer. When the timer passes 0.333
        // seconds, the flag is set and the timer resets.
        if (!(Core.money_flag))
        {
            Core.money_timer += 1 * Time.deltaTime;
            if (!(Core.money_timer <= 0.333f))
            {
                Core.money_flag = true;
                Core.money_timer = 0;
            }
        }

        // Money is added only when the roll is no greater than money_chance.
        if (Core.money_flag && !(Functions.Rand(0, 150) > GameState.money_chance))
        {
            GameState.money++;
        }
    }
}
