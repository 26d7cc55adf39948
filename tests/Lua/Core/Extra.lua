extraLoaded = "yes"
