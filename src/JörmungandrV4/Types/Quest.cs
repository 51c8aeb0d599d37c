/*
 * Three-state quest progress marker.
 */
namespace JörmungandrV4.Types
{
    enum Quest
    {
        /// <summary>
        /// NA is zero, the default value of an unassigned field.
        /// </summary>
        NA,
        Active,
        Complete
    }
}
