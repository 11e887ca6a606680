using System;

namespace OrkutAPILibrary.Enums
{
    ///<summary>
    /// An enum representing all the months of the calendar. 
    /// <para/>
    /// <para/>The numbers next to the names of the months is the index in the Month Enum
    /// <para/>Be sure to do a cast whenever you need to so the correct number is returned
    ///<para/>
    /// Example: (int)Months.January = 1
    /// 
    ///</summary>
    public enum Months
    {
        ///<summary>01, Janeiro</summary>
        January = 1,
        ///<summary>02, Fevereiro</summary>
        February,
        ///<summary>03, Março</summary>
        March,
        ///<summary>04, Abril</summary>
        April,
        ///<summary>05, Maio</summary>
        May,
        ///<summary>06, Junho</summary>
        June,
        ///<summary>07, Julho</summary>
        July,
        ///<summary>08, Agosto</summary>
        August,
        ///<summary>09, Setembro</summary>
        September,
        ///<summary>10, Outubro</summary>
        October,
        ///<summary>11, November</summary>
        November,
        ///<summary>12, December</summary>
        December
    }
}
