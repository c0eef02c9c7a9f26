namespace MonetData.SpellCheck
{
    public interface ISpellCheckUI { }
}
