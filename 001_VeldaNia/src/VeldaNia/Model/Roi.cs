using VeldaNia.Common;
using System.Xml.Serialization;

namespace VeldaNia.Model
{
    // В данном классе точки хранятся так как их захотел видеть OnVIF клиент, то есть 
    // абсолютные координаты без учета отзеркаливания
    public class Roi:RoiBase<Common.Point>
    {
        /// <summary>
        /// Starts with no points and a default rose, with every value at 1.0.
        /// </summary>
        public Roi()
        {
            this.Rose = new Rose();
            Points = new Vector<Common.Point>(0);
        }

        /// <summary>
        /// The points go into a new Vector and the rose is cloned, so the copy shares neither.
        /// </summary>
        public Roi(Roi userRegion)
        {
            this.Points = new Vector<Common.Point>(userRegion.Points);
            this.Rose = userRegion.Rose.Clone() as Rose;            
        }

        public override object Clone()
        {
            return new Roi(this);
        }
    }
}
