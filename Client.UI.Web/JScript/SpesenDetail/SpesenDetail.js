// Seitenskript für SpesenDetail: die einfache Seite kommt ohne aus.
