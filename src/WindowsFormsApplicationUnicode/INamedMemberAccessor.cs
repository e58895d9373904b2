/*
 * Like IMemberAccessor but without a name argument, so each implementation serves one member.
 */
namespace WindowsFormsApplicationUnicode {
	internal interface INamedMemberAccessor
	{
		object GetValue(object instance);
		void SetValue(object instance, object newValue);
	}
}
