// Läuft vor jQuery Mobile; die einfachen Seiten brauchen keine Einstellungen.
