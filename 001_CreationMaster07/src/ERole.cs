/*
 * Names every role a squad member can take, running from goalkeeper through defence, midfield and
 * attack, with Substitute and Tribune last.
 */
namespace CreationMaster07
{
    public enum ERole
    {
        /// <summary>
        /// Members get implicit values from zero in declared order (Goalkeeper 0, Central_Striker
        /// 31, Tribune 33), so inserting or reordering members renumbers the ones after it.
        /// </summary>
        Goalkeeper,
        Sweeper,
        Right_Wing_Back,
        Right_Back,
        Right_Central_Back,
        Central_Back,
        Left_Central_Back,
        Left_Back,
        Left_Wing_Back,
        Right_Defensive_Midfielder,
        Right_Central_Defensive_Midfielder,
        Central_Defensive_Midfielder,
        Left_Central_Defensive_Midfielder,
        Left_Defensive_Midfielder,
        Right_Wing_Midfielder,
        Right_Midfielder,
        Right_Central_Midfielder,
        Central_Midfielder,
        Left_Central_Midfielder,
        Left_Midfielder,
        Left_Wing_Midfielder,
        Right_Advanced_Midfielder,
        Right_Central_Advanced_Midfielder,
        Central_Advanced_Midfielder,
        Left_Central_Advanced_Midfielder,
        Left_Advanced_Midfielder,
        Right_Forward,
        Central_Forward,
        Left_Forward,
        Right_Striker,
        Central_Striker,
        Left_Striker,
        Substitute,
        Tribune
    }
}
