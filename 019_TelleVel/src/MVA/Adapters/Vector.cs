/*
 * Keeps an observable list of adapters in step with a common vector of model records. Reading Data
 * builds a new vector from Clone() of each adapter's record, and writing Data clears the list and
 * wraps each element in a new adapter.
 */
using System.Collections.ObjectModel;
using TelleVel.VaCommon;
using System;
using System.Xml.Serialization;

namespace TelleVel.MVA.Adapters
{
    public class Vector<A, T> : ObservableCollection<A>
        where A : Adapter<T>, new()
        where T : IXmlSerializable, ICloneable, new()
    {
        #region Properties

        public VeldaNia.Common.Vector<T> Data
        {
            get
            {
                var d = new VeldaNia.Common.Vector<T>();

                foreach (A item in this)
                    d.Add((T)item.Data.Clone());

                return d;
            }
            set
            {
                // Clear raises one reset notification, and each Add below raises its own
                // notification.
                Clear();
                for (int i = 0; i < value.Length; i++)
                {
                    var item = new A();
                    item.Data = value[i];
                    Add(item);
                }
            }
        }

        #endregion
    }
}
