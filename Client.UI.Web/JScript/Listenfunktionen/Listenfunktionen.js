// Seitenskript für Listenfunktionen: die einfache Seite kommt ohne aus.
