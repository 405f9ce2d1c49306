namespace PrineNor.Model
{
#region Group: Тип направления тревожного пересечения линии
    /// <summary>
    /// Тип направления тревожного пересечения линии
    /// </summary>
    public enum TripwireDirections
    {
        /// <summary>
        /// Направление не указано. Событие не обрабатывать
        /// </summary>
        None = 0,
        /// <summary>
        /// Тревожное событие генерировать при пересечении линии слева направо
        /// </summary>
        FromLeft = 1,
        /// <summary>
        /// Тревожное событие генерировать при пересечении линии справа налево
        /// </summary>
        FromRight = 2,
        /// <summary>
        /// Тревожное событие генерировать при пересечении линии в любом направлении
        /// </summary>
        AllDirections = (FromLeft | FromRight)
    }
#endregion

}
