/*
 * Stand-in for the consent platform's browser script (the UserCentrics CMP loader), which can't be
 * had here. It provides the window.UC_UI calls that the 006 module (UserCentrics.js) and its C#
 * callers make: isInitialized, showFirstLayer and updateLanguage, and raises the two window events
 * they listen for: UC_UI_INITIALIZED and the consent event "ucEvent", whose detail is
 * {action, type, <service name>: true|false, ...}.
 * Like the platform, it finishes initializing asynchronously (the platform loads its settings over
 * the network): when first asked, it becomes ready a moment later, then raises UC_UI_INITIALIZED
 * and a consent event with the stored decision (onSessionRestored) or, before any decision, the
 * defaults (onInitialPageLoad) and then shows the first layer, asking for one. The first layer is a plain overlay with one switch per service and
 * the buttons Accept all, Deny all and Save; a decision is kept in localStorage under keys starting
 * with "uc" (uc_settings: the services' states, uc_user_interaction: "true"), then announced as an
 * explicit consent event. Only the README's start loads it (setting Service:ConsentScript; the
 * backend stand-in serves it at /usercentrics/loader.js).
 */
(() => {
    const services = ['Usercentrics Consent Management Platform', 'Google Analytics', 'YouTube Video'];
    const essential = services[0];
    let initialized = false, starting = false, language = 'en', layer = null;

    const stored = () => {
        try { return JSON.parse(localStorage.getItem('uc_settings')); } catch { return null; }
    };
    const states = () => stored() ?? Object.fromEntries(services.map(s => [s, s === essential]));
    const announce = (action, type, consents) =>
        window.dispatchEvent(new CustomEvent('ucEvent', { detail: { action, type, ...consents } }));

    function start() {
        if (initialized || starting) return;
        starting = true;
        setTimeout(() => {
            initialized = true;
            window.dispatchEvent(new CustomEvent('UC_UI_INITIALIZED', { detail: { language } }));
            const decided = stored() !== null;
            announce(decided ? 'onSessionRestored' : 'onInitialPageLoad', 'implicit', states());
            if (!decided) showFirstLayer();
        }, 500);
    }

    function decide(action, consents) {
        consents[essential] = true;
        localStorage.setItem('uc_settings', JSON.stringify(consents));
        localStorage.setItem('uc_user_interaction', 'true');
        layer?.remove();
        layer = null;
        announce(action, 'explicit', consents);
    }

    function showFirstLayer() {
        start();
        layer?.remove();
        layer = document.createElement('div');
        layer.id = 'uc-stand-in-layer';
        layer.lang = language;
        layer.style.cssText = 'position:fixed;inset:auto 0 0 0;z-index:100000;background:#fff;color:#222;' +
            'padding:16px 24px;box-shadow:0 -2px 12px rgba(0,0,0,.3);font:14px sans-serif';
        layer.innerHTML = '<h3 style="margin:0 0 8px">Privacy settings</h3>' +
            '<p style="margin:0 0 8px">Choose which services may be used. (Consent platform stand-in.)</p>';
        const current = states();
        for (const service of services) {
            const label = document.createElement('label');
            label.style.cssText = 'display:block;margin:4px 0';
            label.innerHTML = '<input type="checkbox"> ';
            label.append(service);
            label.firstChild.checked = current[service] === true;
            label.firstChild.disabled = service === essential;
            label.firstChild.dataset.service = service;
            layer.append(label);
        }
        const button = (text, onClick) => {
            const element = document.createElement('button');
            element.textContent = text;
            element.style.cssText = 'margin:8px 8px 0 0;padding:6px 12px';
            element.onclick = onClick;
            layer.append(element);
        };
        button('Accept all', () => decide('onAcceptAllServices', Object.fromEntries(services.map(s => [s, true]))));
        button('Deny all', () => decide('onDenyAllServices', Object.fromEntries(services.map(s => [s, false]))));
        button('Save', () => decide('onUpdateServices', Object.fromEntries(
            [...layer.querySelectorAll('input')].map(input => [input.dataset.service, input.checked]))));
        document.body.append(layer);
    }

    window.UC_UI = {
        isInitialized: () => { start(); return initialized; },
        showFirstLayer,
        updateLanguage: value => { language = value; if (layer) layer.lang = value; },
    };
})();
