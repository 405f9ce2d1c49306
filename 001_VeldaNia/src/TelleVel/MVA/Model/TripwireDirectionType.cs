namespace TelleVel.MVA.Model
{
    /// <summary>
    /// Критерий обработки события, определяющий направление пересечения.
    /// </summary>
    public enum TripwireDirectionType
    {
        /// <summary>
        /// Зарезервировать, если нужно отключить обработку данной линии.
        /// </summary>
        None = 0,
        /// <summary>
        /// Обнаруживать объект, когда он пересекает линию, начинающуюся в точках Start, Middle1 и Middle2 и заканчивающуюся точкой End.
        /// </summary>
        FromLeft = 1,
        /// <summary>
        /// Обнаруживать объект, когда он пересекает линию, начинающуюся в точках End и заканчивающуюся точками Start, Middle1 и Middle2.
        /// </summary>
        FromRight = 2,
        /// <summary>
        /// Обнаруживать объект, когда он пересекает каждую сторону линии.
        /// </summary>
        AllDirection = (FromLeft | FromRight),
        // Names the calibration screen's controls use for the same directions.
        LeftDir = FromLeft,
        RightDir = FromRight,
        AllDir = AllDirection,
        ForwardBack = AllDirection,
        First2Second = FromLeft,
        Second2First = FromRight,
        Both = AllDirection

    }
}
