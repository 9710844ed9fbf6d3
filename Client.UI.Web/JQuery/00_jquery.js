// Platzhalter für 00_jquery.js: die Seiten sind einfache HTML-Formulare und brauchen kein Skript.
