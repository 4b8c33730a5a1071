/*
 * A named variable with an Alias, keyed by VariableEntornoId.
 */
namespace Ixmezo.Entidades
{
    public class VariableEntonno
    {
        public int VariableEntornoId { get; set; }
        public string Nombre { get; set; }
        public string Alias { get; set; }



    }
}
