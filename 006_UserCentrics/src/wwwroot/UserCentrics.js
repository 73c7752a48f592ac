/*
 * Browser side of UserCentricsProvider: connects the consent platform's page script (window.UC_UI,
 * loaded into the page by its own script tag, not by this module) to .NET. initialize keeps the
 * provider's .NET reference and listens for the platform's two window events: UC_UI_INITIALIZED,
 * after which the consent layer is switched to the starting language and the provider is told,
 * and the consent event (ucEvent), whose detail ({action, type, <service>: true|false, ...}) is
 * handed to the provider's OnUcEvent. If the platform was ready before initialize ran, the
 * initialized step runs at once.
 */
let provider = null;
let initialLanguage = 'en';

export function initialize(options, dotNetReference) {
    provider = dotNetReference;
    initialLanguage = options?.initialLanguage ?? 'en';

    window.addEventListener('UC_UI_INITIALIZED', onInitialized);
    window.addEventListener('ucEvent', onConsentEvent);

    if (window.UC_UI?.isInitialized?.()) {
        onInitialized();
    }
}

function onInitialized(event) {
    window.UC_UI.updateLanguage(initialLanguage);
    provider?.invokeMethodAsync('OnUC_UI_INITIALIZED', event?.detail ?? {});
}

function onConsentEvent(event) {
    provider?.invokeMethodAsync('OnUcEvent', event.detail);
}
