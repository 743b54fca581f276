/*
 * Holds the outcome of a transfer, either as a single flag and message or as a parent that gathers
 * child results added through AddResult. Once any child exists, IsError and ErrorMessage are
 * computed from the children. IsMainError still reads the parent's own flag. The constructor
 * defaults to an error with an empty message.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Galdatix.Dralebex.Transfer.Base
{
    public class TransferResult
    {
        private IList<TransferResult> _results;

        private bool _isCreated;

        private bool _isError;

        private string _errorMessage;

        public TransferResult(bool isError = true, string errorMessage = "")
        {
            _isCreated = true;
            _isError = isError;
            _errorMessage = errorMessage;
            _results = new List<TransferResult>();
        }

        /// <summary>
        /// With children, the parent is in error only if every child is; of two children with one
        /// failing, IsError is false. The setter changes only the parent's own flag, which this
        /// getter ignores once a child has been added.
        /// </summary>
        public bool IsError
        {
            get
            {
                if (_results.Any())
                {
                    return _results.All(p => p.IsError);
                }
                return _isError;
            }
            set
            {
                _isError = value;
            }
        }

        public bool IsMainError
        {
            get
            {
                return _isError;
            }
            set
            {
                _isError = value;
            }
        }

        /// <summary>
        /// With children, the parent's own message comes first, followed by each child's message on
        /// its own line, built recursively. A child with no message adds an empty line.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                if (_results.Any())
                {
                    StringBuilder message = new StringBuilder(_errorMessage);
                    foreach (var result in _results)
                    {
                        message.AppendLine(string.IsNullOrEmpty(result.ErrorMessage) ? string.Empty : result.ErrorMessage);
                    }
                    return message.ToString();
                }
                return _errorMessage;
            }
            set
            {
                _errorMessage = value;
            }
        }

        public int Internalref { get; set; }
        
        public void AddResult(TransferResult result)
        {
            _results.Add(result);
        }
        
        /// <summary>
        /// True builds a result with isError true and False one with isError false. Each read
        /// returns a new instance with no children.
        /// </summary>
        public static TransferResult True
        {
            get
            {
                return new TransferResult(true);
            }
        }
        
        public static TransferResult False
        {
            get
            {
                return new TransferResult(false);
            }
        }
        
        public static TransferResult Exception(string errorMessage)
        {
            return new TransferResult(true, errorMessage);
        }

        public bool IsCreated
        {
            get
            {
                return _isCreated;
            }
            set
            {
                _isCreated = value;
            }
        }

        public bool IsLogged { get; set; }

        /// <summary>
        /// Returns the combined ErrorMessage, children included.
        /// </summary>
        public override string ToString()
        {
            return ErrorMessage;
        }
    }
}
