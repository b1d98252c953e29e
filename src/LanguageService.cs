namespace Yam.Microsoft.Translator.TranslatorService {
    
    /// <remarks/>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://api.microsofttranslator.com/V2", ConfigurationName="TranslatorService.LanguageService")]
    public interface LanguageService {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        void AddTranslation(string appId, string originalText, string translatedText, string from, string to, int rating, string contentType, string category, string user, string uri);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginAddTranslation(string appId, string originalText, string translatedText, string from, string to, int rating, string contentType, string category, string user, string uri, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        void EndAddTranslation(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        int[] BreakSentences(string appId, string text, string language);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginBreakSentences(string appId, string text, string language, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        int[] EndBreakSentences(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        string Detect(string appId, string text);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDetect(string appId, string text, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        string EndDetect(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        string[] DetectArray(string appId, string[] texts);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDetectArray(string appId, string[] texts, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        string[] EndDetectArray(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        string GetAppIdToken(string appId, int minRatingRead, int maxRatingWrite, int expireSeconds);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetAppIdToken(string appId, int minRatingRead, int maxRatingWrite, int expireSeconds, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        string EndGetAppIdToken(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        string[] GetLanguageNames(string appId, string locale, string[] languageCodes);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetLanguageNames(string appId, string locale, string[] languageCodes, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        string[] EndGetLanguageNames(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        string[] GetLanguagesForSpeak(string appId);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetLanguagesForSpeak(string appId, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        string[] EndGetLanguagesForSpeak(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        string[] GetLanguagesForTranslate(string appId);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetLanguagesForTranslate(string appId, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        string[] EndGetLanguagesForTranslate(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        GetTranslationsResponse GetTranslations(string appId, string text, string from, string to, int maxTranslations, TranslateOptions options);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetTranslations(string appId, string text, string from, string to, int maxTranslations, TranslateOptions options, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        GetTranslationsResponse EndGetTranslations(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        string Translate(string appId, string text, string from, string to, string contentType, string category);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginTranslate(string appId, string text, string from, string to, string contentType, string category, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        string EndTranslate(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        void AddTranslationArray(string appId, Translation[] translations, string from, string to, TranslateOptions options);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginAddTranslationArray(string appId, Translation[] translations, string from, string to, TranslateOptions options, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        void EndAddTranslationArray(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        GetTranslationsResponse[] GetTranslationsArray(string appId, string[] texts, string from, string to, int maxTranslations, TranslateOptions options);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetTranslationsArray(string appId, string[] texts, string from, string to, int maxTranslations, TranslateOptions options, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        GetTranslationsResponse[] EndGetTranslationsArray(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        string Speak(string appId, string text, string language, string format, string options);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSpeak(string appId, string text, string language, string format, string options, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        string EndSpeak(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        TranslateArrayResponse[] TranslateArray(string appId, string[] texts, string from, string to, TranslateOptions options);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginTranslateArray(string appId, string[] texts, string from, string to, TranslateOptions options, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        TranslateArrayResponse[] EndTranslateArray(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute()]
        TranslateArray2Response[] TranslateArray2(string appId, string[] texts, string from, string to, TranslateOptions options);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginTranslateArray2(string appId, string[] texts, string from, string to, TranslateOptions options, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        TranslateArray2Response[] EndTranslateArray2(System.IAsyncResult result);
    }
}
