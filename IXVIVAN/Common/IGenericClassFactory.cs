namespace IXVIVAN.Common
{
    public interface IGenericClassFactory<T>
    {
        T CreateClass();
    }
}
