/*
 * Defines two string constants, PETAPOCO_REGELNEEF and a _READONLY counterpart, each wrapped in
 * its own static class.
 */
using PetaPoco;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace RegelneefData
{
    public static class PetaPocoRegelneef
    {
        public const String Name = "PETAPOCO_REGELNEEF";
    }

    public static class PetaPocoRegelneefReadOnly
    {
        public const String Name = "PETAPOCO_REGELNEEF_READONLY";
    }
}
