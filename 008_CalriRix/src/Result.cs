using System;

namespace CalriRix
{
    /// <summary>
    /// Success or failure is held in _success, not in whether Value or Error is null, so a null
    /// TValue can still be Ok.
    /// </summary>
    public readonly struct Result<TValue, TError>
    {
        private readonly bool _success;
        
        /// <summary>
        /// Should not be used directly. Use the Match() method and the Ok and Error methods instead.
        /// </summary>
        public readonly TValue Value;

        /// <summary>
        /// Should not be used directly. Use the Match() method and the Ok and Error methods instead.
        /// </summary>
        public readonly TError Error;

        private Result(TValue value, TError error, bool success)
        {
            Value = value;
            Error = error;

            _success = success;
        }

        public bool IsOk => _success;

        /// <summary>
        /// When TValue and TError are the same type, these implicit conversions are ambiguous and
        /// an explicit constructor is needed.
        /// </summary>
        public static implicit operator Result<TValue, TError>(TValue value)
        {
            return new Result<TValue, TError>(value, default, true);
        }

        public static implicit operator Result<TValue, TError>(TError error)
        {
            return new Result<TValue, TError>(default, error, false);
        }

        public Result(TValue value) : this(value, default, true)
        {
        }

        /// <summary>
        /// The callbacks must return a Result, so Match chains results rather than unwrapping them.
        /// </summary>
        public Result<TValue, TError> Match(Func<TValue, Result<TValue, TError>> success, Func<TError, Result<TValue, TError>> failure)
        {
            if(_success)
            {
                return success.Invoke(Value);
            }

            return failure.Invoke(Error);
        }
    }

    public class Success
    {
        public static readonly Success Default = new Success();

        public Success()
        {            
        }
    }
}
