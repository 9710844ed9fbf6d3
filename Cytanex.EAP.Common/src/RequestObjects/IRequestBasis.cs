namespace Cytanex.EAP.Common.RequestObjects
{
    /// <summary>
    /// Basis aller Request-Interfaces
    /// </summary>
    public interface IRequestBasis
    {
    }
}
