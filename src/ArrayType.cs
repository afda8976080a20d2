/// <summary>
/// Names eight element kinds, from scalar numbers and bools to vectors, quaternions and colors.
/// </summary>
public enum ArrayType
{
	Float,
	Int32,
	Bool,
	String,
	Vector2,
	Vector3,
	Quaternion,
	Color
}
