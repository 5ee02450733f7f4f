namespace JsMapper.BO
{
    /// <summary>
    /// Turns one model into client-side code.
    /// </summary>
    public interface IJsModelMapper
    {
        string GetJs(IJsModel model);
    }
}
