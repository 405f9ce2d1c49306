/*
 * An array-backed list of XML-serializable, cloneable items that grows or shrinks by one on each
 * insert or erase, reallocating the array and copying entries across. The copy constructor
 * deep-copies through Clone. Serialization writes the count under "count" and then each entry
 * under "item", and ReadXml reads them back in that order, replacing the current contents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;

namespace VeldaNia.Common
{
    /// <summary>
    /// List of structures that could be used with Erase and Add functions 
    /// and implements IXmlSerializable
    /// </summary>
    public class Vector<T>: IXmlSerializable, IEnumerable<T>
    where T : IXmlSerializable, ICloneable, new()
    {
        T[] _items;
        public Vector()
        {
            _items = new T[0];
        }
        /// <summary>
        /// Every slot gets a fresh new T(), so no entry starts as the type's default value.
        /// </summary>
        public Vector(int n)
        {
            _items = new T[n];
            for (int i = 0; i < n; i++)
                _items[i] = new T();
        }

        /// <summary>
        /// Each element is cloned, so the new vector does not share the source's array.
        /// </summary>
        public Vector(Vector<T> vector)
        {
            _items = new T[vector.Length];
            for (int i = 0; i < vector.Length; i++)
                _items[i] = (T)vector[i].Clone();
        }

        public int Length
        {
            get { return _items.Length; }
        }

        public T this[int index]
        {
            get
            {
                return _items[index];
            }
            set
            {
                _items[index] = value;
            }
        }

        /// <summary>
        /// Allocates an array one longer, copies entries before index, places t at index and shifts
        /// the rest up one; index may equal Length to append. Example: [a,b] with Insert(x,1) gives
        /// [a,x,b].
        /// </summary>
        public void Insert(T t, int index)
        {
            T[] newitems = new T[_items.Length + 1];
            for (int i = 0; i < index; i++)
                newitems[i] = _items[i];
            newitems[index] = t;
            for (int i = index + 1; i <= _items.Length; i++)
                newitems[i] = _items[i - 1];
            _items = newitems;
        }

        public void Add(T t)
        {
            Insert(t, _items.Length);
        }

        /// <summary>
        /// Builds an array one shorter without the entry at index, e.g. [a,b,c] with Erase(1) gives
        /// [a,c]; on an empty vector the size is -1 and array creation throws.
        /// </summary>
        public void Erase(int index)
        {
            T[] newitems = new T[_items.Length - 1];
            for (int i = 0; i < index; i++)
                newitems[i] = _items[i];
            for (int i = index + 1; i < _items.Length; i++)
                newitems[i - 1] = _items[i];
            _items = newitems;
        }

        public void Clear()
        {
            _items = new T[0];
        }

        public XmlSchema GetSchema() { return null; }

        public void ReadXml(XmlReader reader)
        {
            // The count must be read first because it sizes the array; each item is then created
            // with new T() and filled in place.
            _items = new T[XmlUtils.ReadInt(reader, "count")];
            for (int i = 0; i < _items.Length; i++)
            {
                _items[i] = new T();
                XmlUtils.Read(reader, _items[i], "item");
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            XmlUtils.Write(writer, _items.Length.ToString(), "count");
            for (int i = 0; i < _items.Length; i++)
                XmlUtils.Write(writer, _items[i], "item");
        }
		
        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 0; i < Length; i++)
                yield return _items[i];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
