/*
 * Defines the exception for library and API errors. It carries a type code and a detail string,
 * and maps each listed type to an English message. Every construction raises the static
 * OnGetMessage event, so subscribers can read or replace MessageStr before the exception is
 * thrown. Message returns MessageStr.
 */
namespace MonS3API
{
    using System;

    public class MonS3APIException : Exception
    {
        /// <summary>
        /// Public fields, so OnGetMessage handlers, which receive the exception as sender, can read
        /// them and overwrite MessageStr.
        /// </summary>
        public MonS3APIExceptionType ExceptionType;
        public string Detail;
        public string MessageStr;

        /// <summary>
        /// The switch picks a message by type. Any type not listed leaves MessageStr null, so
        /// Message returns null unless a handler sets it.
        /// </summary>
        public MonS3APIException(MonS3APIExceptionType ExceptionType, string Detail)
        {
            this.ExceptionType = ExceptionType;
            this.Detail = Detail;
            switch (ExceptionType)
            {
                default:
                    break;
                case MonS3APIExceptionType.Unknown:
                    MessageStr = "unknown exception";
                    break;
                case MonS3APIExceptionType.UnknownFunction:
                    MessageStr = "unknown function";
                    break;
                case MonS3APIExceptionType.UnknownDBError:
                    MessageStr = "unknown database error";
                    break;
                case MonS3APIExceptionType.FileNotFound:
                    MessageStr = "file not found";
                    break;
                case MonS3APIExceptionType.AppName:
                    MessageStr = "invalid application name";
                    break;
                case MonS3APIExceptionType.LoadDll:
                    MessageStr = "unable to load dll";
                    break;
                case MonS3APIExceptionType.DLLNotLoaded:
                    MessageStr = "functions not yet loaded from dll";
                    break;
                case MonS3APIExceptionType.DataPath:
                    MessageStr = "invalid data path";
                    break;
                case MonS3APIExceptionType.NotConnected:
                    MessageStr = "not connected to MonS3Server";
                    break;
                case MonS3APIExceptionType.AlreadyConnected:
                    MessageStr = "already connected to MonS3Server";
                    break;
                case MonS3APIExceptionType.OldClient:
                    MessageStr = "the version of the client is be too old";
                    break;
                case MonS3APIExceptionType.OldAPI:
                    MessageStr = "the version of the api is be too old";
                    break;
                case MonS3APIExceptionType.DBNewer:
                    MessageStr = "the data version is online newer";
                    break;
                case MonS3APIExceptionType.DBElder:
                    MessageStr = "the data version is not actual";
                    break;
                case MonS3APIExceptionType.NotLogged:
                    MessageStr = "not logged";
                    break;
                case MonS3APIExceptionType.SHA256:
                    MessageStr = "sha256 error";
                    break;
                case MonS3APIExceptionType.AlreadyLogged:
                    MessageStr = "already logged";
                    break;
                case MonS3APIExceptionType.AgendaNotSelect:
                    MessageStr = "no agenda selected";
                    break;
                case MonS3APIExceptionType.NoTransaction:
                    MessageStr = "no transaction active";
                    break;
                case MonS3APIExceptionType.TransactionAlreadyExists:
                    MessageStr = "transaction already exists";
                    break;
                case MonS3APIExceptionType.Timeout:
                    MessageStr = "timeout";
                    break;
                case MonS3APIExceptionType.TableNotFound:
                    MessageStr = "table not found";
                    break;
                case MonS3APIExceptionType.ColNotFound:
                    MessageStr = "column not found";
                    break;
                case MonS3APIExceptionType.NoRights:
                    MessageStr = "no rights for table";
                    break;
                case MonS3APIExceptionType.SelectWhat:
                    MessageStr = "there is no column selected";
                    break;
                case MonS3APIExceptionType.DeleteAll:
                    MessageStr = "you can not delete the whole table this way";
                    break;
                case MonS3APIExceptionType.BFWriteLock:
                    MessageStr = "blob write lock is active";
                    break;
            }
            // Raised inside the constructor with the new exception as sender and null event args.
            // Handlers run on the constructing thread before the constructor returns.
            _onGetMessage?.Invoke(this, null);
        }
        /// <summary>
        /// Shared by all instances, so a handler added once sees every exception created
        /// afterwards.
        /// </summary>
        private static EventHandler _onGetMessage;
        public static event EventHandler OnGetMessage
        {
            // Adds the handler without a lock: it combines with the current delegate and retries
            // CompareExchange until no other thread changed the field in between.
            add
            {
                EventHandler handler = _onGetMessage;
                EventHandler assumed;
                do
                {
                    assumed = handler;
                    EventHandler combined = (EventHandler)Delegate.Combine(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref _onGetMessage, combined, assumed);
                } while (handler != assumed);
            }
            // Same retry loop as add, but removing the handler; removing a handler that was never
            // added leaves the field as it was.
            remove
            {
                EventHandler handler = _onGetMessage;
                EventHandler assumed;
                do
                {
                    assumed = handler;
                    EventHandler removed = (EventHandler)Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref _onGetMessage, removed, assumed);
                } while (handler != assumed);
            }
        }
        /// <summary>
        /// Returns MessageStr, including any change an OnGetMessage handler made during
        /// construction.
        /// </summary>
        public override string Message { get { return this.MessageStr; } }
    }
}
