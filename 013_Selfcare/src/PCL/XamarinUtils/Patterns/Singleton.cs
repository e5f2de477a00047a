/*
 * Gives a class one lazily created, shared instance when it derives from Singleton of itself. The
 * first read of Instance builds the object through reflection, and every later read returns that
 * same object.
 */
using System;
using System.Linq;
using System.Reflection;

namespace Selfcare.PCL.XamarinUtils.Patterns
{
    public class Singleton<T> where T : Singleton<T>
    {
        private static readonly Lazy<T> _instance;

        static Singleton()
        {
            _instance = new Lazy<T>(() =>
            {
                try
                {
                    var ctors = typeof(T).GetTypeInfo().DeclaredConstructors;
                    foreach (var constructor in ctors)
                    {
                        var parameters = constructor.GetParameters();

                        // Only a public or private constructor with no parameters qualifies, so
                        // protected and internal ones are skipped. The first match found is the
                        // one invoked.
                        if ((constructor.IsPublic || constructor.IsPrivate) && parameters.Count() == 0)
                            return (T)constructor.Invoke(null);
                    }
                    throw new SingletonConstructorException("Failed to found singleton constructor!");
                }
                catch (Exception e)
                {
                    // Every failure, including the not-found case above, is wrapped in a new
                    // SingletonConstructorException. Because Lazy caches an exception thrown by
                    // its factory, every later read of Instance throws it again.
                    throw new SingletonConstructorException(e);
                }
            });
        }

        public static T Instance { get { return _instance.Value; } }
    }

    public class SingletonConstructorException : Exception
    {
        public SingletonConstructorException()
        {
        }

        public SingletonConstructorException(string message) : base(message)
        {
        }

        public SingletonConstructorException(Exception innerException) : base(null, innerException)
        {
        }

        public SingletonConstructorException(string message, Exception innerException) : base(message, innerException)
        {
        }

    }
}
