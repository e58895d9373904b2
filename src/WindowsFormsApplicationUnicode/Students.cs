/*
 * A plain data record holding a student's Id, Name and a Boolean Sex flag.
 */
namespace WindowsFormsApplicationUnicode {
    public class Students {
        public string Id;
        public string Name;
        public bool Sex;
    }
}
