/*
 * Carries the outcome of each asynchronous LanguageService call that returns a value to its
 * completion event handler, with one class for each such operation. Every class keeps the raw
 * object array it was built with and exposes only its first element through Result, cast to that
 * operation's return type. Reading Result first asks the AsyncCompletedEventArgs base to rethrow a
 * failure or cancellation. A handler that wants to avoid that throw checks Error and Cancelled
 * before touching Result.
 */
namespace Yam.Microsoft.Translator.TranslatorService {
    
    /// <remarks/>
    public class BreakSentencesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the operation's return values by reference, exactly as passed in; only index 0 is
        /// ever read.
        /// </summary>
        private object[] results;
        
        /// <remarks/>
        public BreakSentencesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Nothing is checked here: a null or empty array is stored as it is and fails only
            // when Result is read.
            this.results = results;
        }
        
        /// <remarks/>
        public int[] Result {
            get {
                // Throws TargetInvocationException wrapping Error when the call failed, or
                // InvalidOperationException when it was cancelled, before results is touched at
                // all.
                base.RaiseExceptionIfNecessary();
                // A direct cast. A null element gives a null array, an element of any other type
                // throws InvalidCastException, and an empty results array throws
                // IndexOutOfRangeException.
                return ((int[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public class DetectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <remarks/>
        public DetectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Same contract as the other classes here: the array is kept, not copied, so later
            // changes to it show through Result.
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Must stay ahead of the cast, or a failed call would surface as a cast or index
                // error instead of its own exception.
                base.RaiseExceptionIfNecessary();
                // A null element yields null, not an empty string, so callers comparing language
                // codes must allow for null.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public class DetectArrayCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <remarks/>
        public DetectArrayCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                // Returns the array as stored; this getter does not compare its length with the
                // number of texts that were sent.
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public class GetAppIdTokenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <remarks/>
        public GetAppIdTokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                // The token string is returned untouched; nothing here decodes it or checks when
                // it expires.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public class GetLanguageNamesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <remarks/>
        public GetLanguageNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored by reference like the other classes; the names array itself is built by
            // whoever raises the event.
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                // The result is handed over as is, so any pairing of names with the codes that
                // were sent is left to the caller.
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public class GetLanguagesForSpeakCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <remarks/>
        public GetLanguagesForSpeakCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                // Each call to Result rethrows again if the call failed, because the base check
                // runs on every read, not just the first.
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public class GetLanguagesForTranslateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <remarks/>
        public GetLanguagesForTranslateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                // The same array instance comes back on every read, so a handler that changes it
                // changes what later reads see.
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public class GetTranslationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <remarks/>
        public GetTranslationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetTranslationsResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                // Returns a single response object, not an array; a null element gives null rather
                // than an empty response.
                return ((GetTranslationsResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public class GetTranslationsArrayCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <remarks/>
        public GetTranslationsArrayCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetTranslationsResponse[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                // Each element is a separate GetTranslationsResponse; a null element of this array
                // is passed through unchanged.
                return ((GetTranslationsResponse[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public class SpeakCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <remarks/>
        public SpeakCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                // The cast to string is the whole conversion; the text is returned exactly as it
                // was stored.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public class TranslateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <remarks/>
        public TranslateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                // Same order as every class here: the base check first, then the cast of element
                // 0.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public class TranslateArrayCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <remarks/>
        public TranslateArrayCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public TranslateArrayResponse[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                // Casting to TranslateArrayResponse[] fails for a TranslateArray2Response[], since
                // neither type derives from the other; each operation needs its own event argument
                // class.
                return ((TranslateArrayResponse[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public class TranslateArray2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <remarks/>
        public TranslateArray2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public TranslateArray2Response[] Result {
            get {
                base.RaiseExceptionIfNecessary();
                // Last of the per-operation wrappers; like the rest, it reads only element 0 of
                // results.
                return ((TranslateArray2Response[])(this.results[0]));
            }
        }
    }
}
