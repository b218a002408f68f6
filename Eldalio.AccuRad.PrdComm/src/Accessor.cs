using System;
using System.Globalization;
using System.Reflection;

namespace Eldalio.AccuRad.PrdComm
{
	/// <summary>
	/// Reads and writes one value inside a root object along a dotted path of public property
	/// names; a numeric segment selects an element of the array reached so far, e.g.
	/// "OperationalThresholds.UnitlessLevelsThreshold.0". The path is checked against the root type
	/// when parsed, so a wrong path throws at once.
	/// </summary>
	public class Accessor
	{
		/// <summary>
		/// One step of the path: a property, or an array index when Property is null.
		/// </summary>
		private class Segment
		{
			public PropertyInfo Property;
			public int Index;
		}

		private readonly Segment[] _segments;

		private Accessor(String path, Segment[] segments)
		{
			Path = path;
			_segments = segments;
		}

		/// <summary>
		/// The dotted path, as given to Parse.
		/// </summary>
		public String Path { get; }

		/// <summary>
		/// Resolves dottedPath against root. Throws ArgumentException when a segment names no
		/// public property of the type reached so far, or indexes something that is not an array.
		/// </summary>
		public static Accessor Parse(Type root, String dottedPath)
		{
			String[] names = dottedPath.Split('.');
			Segment[] segments = new Segment[names.Length];
			Type type = root;
			for (int i = 0; i < names.Length; i++)
			{
				int index;
				if (int.TryParse(names[i], NumberStyles.None, CultureInfo.InvariantCulture, out index))
				{
					if (!type.IsArray)
						throw new ArgumentException($"'{dottedPath}': {type.Name} is not an array, so '{names[i]}' can't index it");
					segments[i] = new Segment { Index = index };
					type = type.GetElementType();
				}
				else
				{
					// The most derived declaration wins, so a typed member hiding a base one (e.g.
					// Hmi on a versioned settings class) is the one used.
					PropertyInfo property = null;
					for (Type t = type; t != null && property == null; t = t.BaseType)
						property = t.GetProperty(names[i], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
					if (property == null)
						throw new ArgumentException($"'{dottedPath}': {type.Name} has no public property '{names[i]}'");
					segments[i] = new Segment { Property = property };
					type = property.PropertyType;
				}
			}
			return new Accessor(dottedPath, segments);
		}

		/// <summary>
		/// Returns the value the path reaches inside root.
		/// </summary>
		public Object GetValue(Object root)
		{
			Object current = root;
			foreach (Segment segment in _segments)
				current = Step(current, segment);
			return current;
		}

		/// <summary>
		/// Stores value at the path inside root; the objects and arrays along the way are the
		/// existing ones, so an array element is written into the array root already holds.
		/// </summary>
		public void SetValue(Object root, Object value)
		{
			Object current = root;
			for (int i = 0; i < _segments.Length - 1; i++)
				current = Step(current, _segments[i]);

			Segment last = _segments[_segments.Length - 1];
			if (last.Property != null)
				last.Property.SetValue(current, value);
			else
				((Array)current).SetValue(value, last.Index);
		}

		private static Object Step(Object current, Segment segment)
		{
			if (segment.Property != null)
				return segment.Property.GetValue(current);
			return ((Array)current).GetValue(segment.Index);
		}
	}
}
