/*
 * Declares a generic contract for processing one item of type T.
 */
namespace Handlers {
    public interface IHandler<T> {
        void Handle(T item);
    }
}
