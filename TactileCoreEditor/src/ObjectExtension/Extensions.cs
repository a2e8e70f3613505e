using System.Collections.Generic;
using System.Linq;

namespace ObjectExtension {
    public static class Extensions {
		/// <summary>
		/// Extracts the properties and their values from an object into a dictionary.
		/// </summary>
		/// <typeparam name="T">The type of the object to extract from.</typeparam>
		/// <param name="input">The object to extract values from.</param>
		/// <returns>Returns a dictionary mapping property names to their respective values.</returns>
		public static Dictionary<string, object> Extract<T>(this T input) where T : class {
            // Uses the runtime type, not T, so subclass properties are included. Every public
            // getter runs here, and a null input throws.
            return input.GetType()
                .GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)
                .ToDictionary(p => p.Name, p => p.GetValue(input, null));
        }
    }
}
