// Stand-in for the Unity engine: the built-in components; they only keep their state, so the
// screen listing can show it.
namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled { get; set; } = true;

		/// <summary>A sprite is 1 x 1 world unit, scaled by |localScale|, with no depth.</summary>
		public Bounds bounds => Engine.Box (transform);
	}

	public class SpriteRenderer : Renderer
	{
		public Color color { get; set; } = Color.white;
	}

	public class TrailRenderer : Renderer
	{
		public Material material { get; set; }
	}

	public class Material : Object
	{
		public Color color { get; set; } = Color.white;
		public Material (string name) { this.name = name; }
	}

	public class GUIText : Behaviour
	{
		public string text { get; set; } = "";
		public int fontSize { get; set; }
		public Vector2 pixelOffset { get; set; }
		public Color color { get; set; } = Color.white;
	}

	public class Animation : Behaviour
	{
		public bool isPlaying { get; private set; }
		public void Play () => isPlaying = true;
		public void Play (string clip) => isPlaying = true;
		public void Stop () => isPlaying = false;
		public void Stop (string clip) => isPlaying = false;
	}

	/// <summary>Orthographic, 12.5 world units from the centre to the top of the screen.</summary>
	public class Camera : Behaviour
	{
		internal const float halfHeight = 12.5f;
		internal static float unitsPerPixel => 2 * halfHeight / Screen.height;

		public Vector3 ScreenToWorldPoint (Vector3 position)
		{
			Vector3 centre = transform.position;
			return new Vector3 (centre.x + (position.x - Screen.width / 2f) * unitsPerPixel,
				centre.y + (position.y - Screen.height / 2f) * unitsPerPixel, centre.z + position.z);
		}
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }
		public bool playOnAwake { get; set; }

		// A source marked to play on awake starts playing when it is switched from off to on.
		public override bool enabled
		{
			get => base.enabled;
			set {
				bool was = base.enabled;
				base.enabled = value;
				if (value && !was && playOnAwake)
					Play ();
			}
		}

		public void Play ()
		{
			if (enabled)
				isPlaying = true;
		}

		public void Stop () => isPlaying = false;
	}

	public class ParticleSystem : Component
	{
		public bool enableEmission { get; set; } = true;
		public bool isPlaying { get; private set; }
		public void Play () => isPlaying = true;
		public void Stop () => isPlaying = false;
	}

	public class Rigidbody2D : Component
	{
		public bool isKinematic { get; set; }
	}

	public class Collider2D : Behaviour
	{
	}
}
