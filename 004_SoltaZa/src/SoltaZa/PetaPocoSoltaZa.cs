/*
 * A single string constant, exposed as PetaPocoSoltaZa.Name.
 */
namespace SoltaZa
{
    public static class PetaPocoSoltaZa
    {
        public const string Name = "PETAPOCO_SOLTAZA";
    }
}
