/*
 * Runs two independent timed spawners each frame: a map event and a money bag. Each one is placed
 * at a randomly sampled pixel of img_pix_magic whose color is allowed for the current
 * GameState.kontinent. Update moves the event through the string states "No event", "need spawn"
 * and "spawned", and then calls Spawn_moneyz, which moves the bag through "Need spawn", "Mimo
 * obvezne faze", "Spawn it" and "spawned". The event's timers, state and position are static, so
 * every instance shares them, while the bag's state lives on the instance. Pixel coordinates are
 * used directly as world x and y.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Spawn_Events : MonoBehaviour
{
	[NonSerialized]
	public static int time2spawn_min = 30;

	[NonSerialized]
	public static int time2spawn_max = 120;

	[NonSerialized]
	public static int time2despawn = 7;

	[NonSerialized]
	public static float timer;

	[NonSerialized]
	public static float timer2;

	/// <summary>
	/// Seconds to wait in "No event" before the next spawn is requested. It starts at 0, so the
	/// first request comes as soon as timer passes zero. Each request draws a new value from the
	/// integer Random.Range(30, 120), which gives 30 to 119.
	/// </summary>
	[NonSerialized]
	public static int rand_time;

	[NonSerialized]
	public static int rand_location;

	[NonSerialized]
	public static int event_pos_x = 400;

	[NonSerialized]
	public static int event_pos_y = -1400;

	/// <summary>
	/// State strings are compared exactly and are case-sensitive: "No event", "need spawn" and
	/// "spawned". Any other value stops both event timers from advancing.
	/// </summary>
	[NonSerialized]
	public static string event_state = "No event";

	[NonSerialized]
	public static int money_bag_event_pos_x = 20000;

	[NonSerialized]
	public static int money_bag_event_pos_y = 20000;

	/// <summary>
	/// Bag position in pixels. It starts at 20000,20000, the same spot despawn moves the bag to, so
	/// Start puts the bag there until the first spawn.
	/// </summary>
	public int MoneyPixelX;

	public int MoneyPixelY;

	public Texture2D img_pix_magic;

	public Color pixel_color;

	public Color red;

	public Color green;

	public Color blue;

	public Color yellow;

	public Color magenta;

	public Color cyan;

	public int SpawnPixelX;

	public int SpawnPixelY;

	public GameObject @event;

	public GameObject money_bag_event;

	public string mon_state;

	public int obliguturne_sec;

	public float mon_timer_0;

	public float mon_timer_1;

	public float mon_timer_2;

	public int mon_time2spawn;

	public int queue2spawn;

	public float mon_time2despawn;

	public Color mon_pixel_color;

	/// <summary>
	/// Read and cleared in Spawn_moneyz while the bag is "spawned"; this class never sets it to
	/// true.
	/// </summary>
	[NonSerialized]
	public static bool moneyz_clicked;

	public Spawn_Events()
	{
		MoneyPixelX = 20000;
		MoneyPixelY = 20000;
		pixel_color = new Color(0f, 0f, 0f, 0f);
		red = new Color(1f, 0f, 0f, 1f);
		green = new Color(0f, 1f, 0f, 1f);
		blue = new Color(0f, 0f, 1f, 1f);
		yellow = new Color(1f, 1f, 0f, 1f);
		magenta = new Color(1f, 0f, 1f, 1f);
		cyan = new Color(0f, 1f, 1f, 1f);
		mon_state = "Need spawn";
		obliguturne_sec = 5;
		mon_time2despawn = 10f;
		mon_pixel_color = new Color(0f, 0f, 0f, 0f);
	}

	public virtual void Start()
	{
		@event.transform.position = new Vector3(event_pos_x, event_pos_y, -0.02f);
		money_bag_event.transform.position = new Vector3(MoneyPixelX, MoneyPixelY, -0.5f);
	}

	public virtual void Update()
	{
		if (event_state == "No event")
		{
			timer += Time.deltaTime * 1f;
		}
		// timer only grows in "No event" and is reset here, so this fires once per idle period and
		// also rolls the wait for the next one.
		if (timer > rand_time)
		{
			event_state = "need spawn";
			rand_time = UnityEngine.Random.Range(time2spawn_min, time2spawn_max);
			timer = 0f;
		}
		if (event_state == "spawned")
		{
			timer2 += Time.deltaTime * 1f;
		}
		// After more than time2despawn (7) seconds in "spawned", the event moves to 477,-1400 and
		// the cycle starts again.
		if (timer2 > time2despawn)
		{
			@event.transform.position = new Vector3(477f, -1400f, -0.5f);
			event_pos_x = 477;
			event_pos_y = -1400;
			event_state = "No event";
			timer2 = 0f;
		}
		// One random pixel is tried per frame. If its color is not accepted for the continent, the
		// state stays "need spawn" and another pixel is tried next frame.
		if (event_state == "need spawn")
		{
			SpawnPixelY = UnityEngine.Random.Range(0, img_pix_magic.height);
			SpawnPixelX = UnityEngine.Random.Range(0, img_pix_magic.width);
			pixel_color = img_pix_magic.GetPixel(SpawnPixelX, SpawnPixelY);
			// Each continent accepts the colors of the one before it plus one more: SAmerica red,
			// NAmerica adds green, Africa blue, Australia yellow, Asia cyan and EU magenta. A
			// kontinent value outside these six never spawns.
			if (GameState.kontinent == "SAmerica" && pixel_color == red)
			{
				// Stores Functions.Rand(0, that continent's array length) in the static
				// rand_location; the event itself still goes to the sampled pixel.
				rand_location = Functions.Rand(0, GameState.SAmerica_x.Length);
				@event.transform.position = new Vector3(SpawnPixelX, SpawnPixelY, -0.5f);
				event_pos_x = SpawnPixelX;
				event_pos_y = SpawnPixelY;
				event_state = "spawned";
			}
			else if (GameState.kontinent == "NAmerica" && (pixel_color == red || pixel_color == green))
			{
				rand_location = Functions.Rand(0, GameState.NAmerica_x.Length);
				@event.transform.position = new Vector3(SpawnPixelX, SpawnPixelY, -0.5f);
				event_pos_x = SpawnPixelX;
				event_pos_y = SpawnPixelY;
				event_state = "spawned";
			}
			else if (GameState.kontinent == "Africa" && (pixel_color == red || pixel_color == green || pixel_color == blue))
			{
				rand_location = Functions.Rand(0, GameState.Africa_x.Length);
				@event.transform.position = new Vector3(SpawnPixelX, SpawnPixelY, -0.5f);
				event_pos_x = SpawnPixelX;
				event_pos_y = SpawnPixelY;
				event_state = "spawned";
			}
			else if (GameState.kontinent == "Australia" && (pixel_color == red || pixel_color == green || pixel_color == blue || pixel_color == yellow))
			{
				rand_location = Functions.Rand(0, GameState.Australia_x.Length);
				@event.transform.position = new Vector3(SpawnPixelX, SpawnPixelY, -0.5f);
				event_pos_x = SpawnPixelX;
				event_pos_y = SpawnPixelY;
				event_state = "spawned";
			}
			else if (GameState.kontinent == "Asia" && (pixel_color == red || pixel_color == green || pixel_color == blue || pixel_color == yellow || pixel_color == cyan))
			{
				rand_location = Functions.Rand(0, GameState.AS_x.Length);
				@event.transform.position = new Vector3(SpawnPixelX, SpawnPixelY, -0.5f);
				event_pos_x = SpawnPixelX;
				event_pos_y = SpawnPixelY;
				event_state = "spawned";
			}
			else if (GameState.kontinent == "EU" && (pixel_color == red || pixel_color == green || pixel_color == blue || pixel_color == yellow || pixel_color == cyan || pixel_color == magenta))
			{
				rand_location = Functions.Rand(0, GameState.EU_x.Length);
				@event.transform.position = new Vector3(SpawnPixelX, SpawnPixelY, -0.5f);
				event_pos_x = SpawnPixelX;
				event_pos_y = SpawnPixelY;
				event_state = "spawned";
			}
		}
		Spawn_moneyz();
	}

	/// <summary>
	/// The state checks run in order, so one call can pass through several states, for example from
	/// "Mimo obvezne faze" to "Spawn it" and then to sampling a pixel in the same frame.
	/// </summary>
	public virtual void Spawn_moneyz()
	{
		if (mon_state == "Need spawn")
		{
			mon_timer_0 += Time.deltaTime * 1f;
			if (mon_timer_0 >= obliguturne_sec)
			{
				mon_timer_0 = 0f;
				// The delay drops by one second per 8350 infected. For example, Num_Infected
				// 167000 gives 167000 / -8350 + 60 = 40 seconds; with enough infected the result
				// turns negative.
				mon_time2spawn = (int)(GameState.Num_Infected / -8350 + 60);
				// The integer Random.Range(0, 1) returns 0, so a non-negative delay is kept as is
				// and a negative one becomes 0.
				mon_time2spawn = ((mon_time2spawn >= 0) ? (mon_time2spawn + UnityEngine.Random.Range(0, 1)) : UnityEngine.Random.Range(0, 1));
				mon_state = "Mimo obvezne faze";
			}
		}
		if (mon_state == "Mimo obvezne faze")
		{
			mon_timer_1 += Time.deltaTime * 1f;
			if (mon_timer_1 >= mon_time2spawn)
			{
				mon_timer_1 = 0f;
				mon_state = "Spawn it";
			}
		}
		if (mon_state == "spawned")
		{
			mon_timer_2 += Time.deltaTime * 1f;
			// Ends the bag after mon_time2despawn (10) seconds or on a click. The click flag is
			// cleared so it cannot end the next bag early. The static money_bag_event_pos fields
			// keep the last spawn position.
			if (mon_timer_2 > mon_time2despawn || moneyz_clicked)
			{
				mon_timer_2 = 0f;
				mon_state = "Need spawn";
				moneyz_clicked = false;
				money_bag_event.transform.position = new Vector3(20000f, 20000f, -0.5f);
			}
		}
		if (!(mon_state == "Spawn it"))
		{
			return;
		}
		// Uses the same per-frame pixel retry and continent color rules as the event spawn in
		// Update; until a pixel matches, the state stays "Spawn it".
		MoneyPixelY = UnityEngine.Random.Range(0, img_pix_magic.height);
		MoneyPixelX = UnityEngine.Random.Range(0, img_pix_magic.width);
		mon_pixel_color = img_pix_magic.GetPixel(MoneyPixelX, MoneyPixelY);
		if (GameState.kontinent == "SAmerica" && mon_pixel_color == red)
		{
			money_bag_event.transform.position = new Vector3(MoneyPixelX, MoneyPixelY, -0.5f);
			money_bag_event_pos_x = MoneyPixelX;
			money_bag_event_pos_y = MoneyPixelY;
			mon_state = "spawned";
		}
		else if (GameState.kontinent == "NAmerica" && (mon_pixel_color == red || mon_pixel_color == green))
		{
			money_bag_event.transform.position = new Vector3(MoneyPixelX, MoneyPixelY, -0.5f);
			money_bag_event_pos_x = MoneyPixelX;
			money_bag_event_pos_y = MoneyPixelY;
			mon_state = "spawned";
		}
		else if (GameState.kontinent == "Africa" && (mon_pixel_color == red || mon_pixel_color == green || mon_pixel_color == blue))
		{
			money_bag_event.transform.position = new Vector3(MoneyPixelX, MoneyPixelY, -0.5f);
			money_bag_event_pos_x = MoneyPixelX;
			money_bag_event_pos_y = MoneyPixelY;
			mon_state = "spawned";
		}
		else if (GameState.kontinent == "Australia" && (mon_pixel_color == red || mon_pixel_color == green || mon_pixel_color == blue || mon_pixel_color == yellow))
		{
			money_bag_event.transform.position = new Vector3(MoneyPixelX, MoneyPixelY, -0.5f);
			money_bag_event_pos_x = MoneyPixelX;
			money_bag_event_pos_y = MoneyPixelY;
			mon_state = "spawned";
		}
		else if (GameState.kontinent == "Asia" && (mon_pixel_color == red || mon_pixel_color == green || mon_pixel_color == blue || mon_pixel_color == yellow || mon_pixel_color == cyan))
		{
			money_bag_event.transform.position = new Vector3(MoneyPixelX, MoneyPixelY, -0.5f);
			money_bag_event_pos_x = MoneyPixelX;
			money_bag_event_pos_y = MoneyPixelY;
			mon_state = "spawned";
		}
		else if (GameState.kontinent == "EU" && (mon_pixel_color == red || mon_pixel_color == green || mon_pixel_color == blue || mon_pixel_color == yellow || mon_pixel_color == cyan || mon_pixel_color == magenta))
		{
			money_bag_event.transform.position = new Vector3(MoneyPixelX, MoneyPixelY, -0.5f);
			money_bag_event_pos_x = MoneyPixelX;
			money_bag_event_pos_y = MoneyPixelY;
			mon_state = "spawned";
		}
	}
}
