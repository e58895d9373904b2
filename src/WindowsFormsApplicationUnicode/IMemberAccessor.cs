/*
 * Contract for reading and writing any object's member, chosen by name.
 */
using Analyzer;
namespace WindowsFormsApplicationUnicode {
	public interface IMemberAccessor {
		object GetValue(object instance, string memberName);
		void SetValue(object instance, string memberName, object newValue);
	}
}
