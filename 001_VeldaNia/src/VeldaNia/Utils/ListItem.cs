/*
 * Pairs a value with a display name: ToString returns the name, while GetHashCode comes from the
 * value.
 */
namespace VeldaNia.Utils
{
    internal class ListItem<T>
    {
        public T value;
 
        string name;
        public ListItem(T t, string name)
        {
            this.value = t;
            this.name = name;
        }
        public override string ToString()
        {
            return name;
        }

        public override int GetHashCode()
        {
            // Throws for a null reference-type value; Equals is not overridden, so equality stays
            // by reference.
            return value.GetHashCode();
        }
    }
}
