// Seitenskript für ZeitDetail: die einfache Seite kommt ohne aus.
