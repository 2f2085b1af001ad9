/*
 * Pairs a lowercase achternaam string with a non-nullable geboortedatum that defaults to
 * DateTime.MinValue.
 */
using System;

namespace RegelneefShared
{
    public class SimpleListByNameAndBirthDateData
    {
        public String achternaam { get; set; }
        public DateTime geboortedatum { get; set; }
    }
}
